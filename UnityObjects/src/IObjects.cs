using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IObjects
	{
	}

	public interface Objects : IObjects
	{
	}
}
