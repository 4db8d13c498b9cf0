using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface ILines
	{
		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Delete([In] int index);

		[DispId(504)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();

		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataFields get_Item([In] int index);

		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool DeleteLine([In] int index);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool AppendLine();

		[DispId(306)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataFields AppendLine2();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool AddSeriLots([In] [MarshalAs(UnmanagedType.BStr)] string slCode, [In] double amount, [In] [MarshalAs(UnmanagedType.BStr)] string locCode = "", [In] short lOMtd = -1);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetStockLinePrice([In] short prcTyp, out double price, [In] int Indx = -1);

		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool AddLine([In] int index);

		[DispId(307)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataFields AddLine2([In] int index);

		[DispId(302)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RefreshContent();

		[DispId(303)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool AppendSeriLots([In] [MarshalAs(UnmanagedType.BStr)] string slCode, [In] double amount, [In] int Indx, [In] [MarshalAs(UnmanagedType.BStr)] string locCode = "", [In] short lOMtd = -1);

		[DispId(304)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool EqualizeBalance([In] int index);

		[DispId(305)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool ApplyAccDistTemplate([In] [MarshalAs(UnmanagedType.BStr)] string accDistCode, [In] int lineType, [In] int iDate);
	}

	public interface Lines : ILines
	{
	}
}
