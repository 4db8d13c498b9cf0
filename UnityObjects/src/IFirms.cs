/*
 * Declares the memberless COM dual interface IFirms, which Firms extends.
 */
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IFirms
	{
	}

	public interface Firms : IFirms
	{
	}
}
