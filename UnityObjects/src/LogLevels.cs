using System;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	/// <summary>
	/// Levels rise in verbosity from llOff (0) to llAll (7). Code that compares levels numerically
	/// depends on this order.
	/// </summary>
	[Guid("07045BF9-24FE-4C05-BF9D-E739EFACF37E")]
	public enum LogLevels
	{
		llOff = 0,
		llFatal = 1,
		llError = 2,
		llWarn = 3,
		llInfo = 4,
		llDebug = 5,
		llTrace = 6,
		llAll = 7
	}
}
