/*
 * Declares the memberless COM dual interface IGroupClause, which GroupClause extends.
 */
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IGroupClause
	{
	}

	public interface GroupClause : IGroupClause
	{
	}
}
