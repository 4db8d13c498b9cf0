/*
 * Declares WareHouse, which inherits IWareHouse and adds no members.
 */
namespace UnityObjects
{
	public interface WareHouse : IWareHouse
	{
	}
}
