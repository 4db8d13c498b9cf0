/*
 * Declares the memberless COM dual interface IObjects, which Objects extends.
 */
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IObjects
	{
	}

	public interface Objects : IObjects
	{
	}
}
