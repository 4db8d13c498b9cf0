/*
 * Declares a dual COM interface with two calls that each take a short user number. Neither returns
 * a status, so a failure can only surface as a COM exception raised from a failing HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[Guid("5C5ABF50-FFDF-4EEC-A006-D15CB0AFAFE9")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IUserOptions
	{
		[DispId(247)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReadUserOptions([In] short uNr);

		[DispId(248)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UpdateUserOptions([In] short uNr);
	}
}
