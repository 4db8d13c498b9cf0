/*
 * Declares the memberless COM dual interface IFactory, which Factory extends.
 */
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IFactory
	{
	}

	public interface Factory : IFactory
	{
	}
}
