/*
 * Declares SortOrderType, an enum that has no named values.
 */
namespace UnityObjects
{
	public enum SortOrderType
	{
	}
}
