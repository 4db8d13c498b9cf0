/*
 * Declares GroupField, an interface that has no members.
 */
namespace UnityObjects
{
	public interface GroupField
	{
	}
}
