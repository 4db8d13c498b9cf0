using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IFirm
	{
	}

	public interface Firm : IFirm
	{
	}
}
