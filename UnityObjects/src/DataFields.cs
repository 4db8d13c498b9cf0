/*
 * Declares DataFields, an interface that has no members.
 */
namespace UnityObjects
{
	public interface DataFields
	{
	}
}
