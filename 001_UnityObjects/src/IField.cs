using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IField
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InternalLoad([In] int FieldInfo);
	}

	public interface Field : IField
	{
	}
}
