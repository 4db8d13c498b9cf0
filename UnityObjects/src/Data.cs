/*
 * Declares the data-object contract: read by reference, post, and report errors.
 */
namespace UnityObjects
{
	public interface Data
	{
		bool Read(int dataReference);

		bool Post();

		int ErrorCode { get; }

		string ErrorDesc { get; }

		ValidateErrors ValidateErrors { get; }
	}
}
