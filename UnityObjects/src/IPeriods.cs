using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IPeriods
	{
	}

	public interface Periods : IPeriods
	{
	}
}
