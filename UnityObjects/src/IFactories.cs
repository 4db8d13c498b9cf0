/*
 * Declares the memberless COM dual interface IFactories, which Factories extends.
 */
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IFactories
	{
	}

	public interface Factories : IFactories
	{
	}
}
