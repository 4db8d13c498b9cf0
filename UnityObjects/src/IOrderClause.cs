using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IOrderClause
	{
	}

	public interface OrderClause : IOrderClause
	{
	}
}
