using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IGroupClause
	{
	}

	public interface GroupClause : IGroupClause
	{
	}
}
