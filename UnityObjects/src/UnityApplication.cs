/*
 * Declares the session contract: log in to a firm and period, create data objects, read the last
 * error, and disconnect.
 */
namespace UnityObjects
{
	public interface UnityApplication
	{
		bool Login(string userName, string password, int firmNr, int periodNr);

		int GetLastError();

		string GetLastErrorString();

		Data NewDataObject(DataObjectType dataType);

		void Disconnect();
	}
}
