/*
 * Declares the memberless COM dual interface IField, which Field extends.
 */
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IField
	{
	}

	public interface Field : IField
	{
	}
}
