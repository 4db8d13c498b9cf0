using System;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	/// <summary>
	/// The numeric values cross the COM boundary, so they must stay fixed.
	/// </summary>
	[Guid("E0AD4797-7D2F-4BF7-84B0-35482E0B9D6B")]
	public enum LogicalOperator
	{
		loNone = 0,
		loAND = 1,
		loOR = 2,
		loNOT = 3
	}
}
