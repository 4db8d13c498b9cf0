/*
 * Declares the memberless COM dual interface IFastRSlipLists, which FastRSlipLists extends.
 */
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IFastRSlipLists
	{
	}

	public interface FastRSlipLists : IFastRSlipLists
	{
	}
}
