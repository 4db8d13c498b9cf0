using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IFactoryDivisions
	{
		[DispId(0)]
		FactoryDivision this[[In] int index]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		FactoryDivision NewFactoryDivision();

		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Delete([In] int index);

		[DispId(504)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Refresh();
	}

	public interface FactoryDivisions : IFactoryDivisions
	{
	}
}
