/*
 * Declares User, which inherits IUser and adds no members.
 */
namespace UnityObjects
{
	public interface User : IUser
	{
	}
}
