using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface ILines
	{
	}

	public interface Lines : ILines
	{
	}
}
