/*
 * Declares one validation error: its ID, message and detail text.
 */
namespace UnityObjects
{
	public interface ValidateError
	{
		int ID { get; }

		string Error { get; }

		string ErrorDetail { get; }
	}
}
