/*
 * Declares ObjItem, an interface that has no members.
 */
namespace UnityObjects
{
	public interface ObjItem
	{
	}
}
