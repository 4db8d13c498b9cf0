/*
 * Declares the memberless COM dual interface IOrderClause, which OrderClause extends.
 */
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IOrderClause
	{
	}

	public interface OrderClause : IOrderClause
	{
	}
}
