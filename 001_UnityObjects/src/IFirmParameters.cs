using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IFirmParameters
	{
		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Post();
	}

	public interface FirmParameters : IFirmParameters
	{
	}
}
