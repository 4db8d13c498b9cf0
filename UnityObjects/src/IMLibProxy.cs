using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IMLibProxy
	{
	}

	public interface MLibProxy : IMLibProxy
	{
	}
}
