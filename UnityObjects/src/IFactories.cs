using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IFactories
	{
	}

	public interface Factories : IFactories
	{
	}
}
