using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IGrpFilter
	{
	}

	public interface GrpFilter : IGrpFilter
	{
	}
}
