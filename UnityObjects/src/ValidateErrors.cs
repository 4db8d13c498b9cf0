/*
 * Declares an indexed, read-only list of validation errors with a count.
 */
namespace UnityObjects
{
	public interface ValidateErrors
	{
		int Count { get; }

		ValidateError this[int index] { get; }
	}
}
