using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IFields
	{
	}

	public interface Fields : IFields
	{
	}
}
