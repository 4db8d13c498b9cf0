/*
 * Declares OrderField, an interface that has no members.
 */
namespace UnityObjects
{
	public interface OrderField
	{
	}
}
