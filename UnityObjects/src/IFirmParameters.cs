/*
 * Declares the memberless COM dual interface IFirmParameters, which FirmParameters extends.
 */
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IFirmParameters
	{
	}

	public interface FirmParameters : IFirmParameters
	{
	}
}
