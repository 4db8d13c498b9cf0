/*
 * Declares the dual COM interface for one user record, derived from ICollectionItem. Every call
 * goes through the runtime to the underlying COM object, either by vtable or by dispatch id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[Guid("CDD576F5-EF42-4182-9474-4E9CD432D60E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IUser : ICollectionItem
	{
		/// <summary>
		/// Post and Delete report their outcome as a bool. A failing HRESULT still surfaces as a
		/// COM exception.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Post();

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Delete();

		/// <summary>
		/// get_Roles and set_Roles share dispatch id 301, so late-bound callers see one indexed
		/// Roles property. Dispatch tells the getter and setter apart by the invoke kind.
		/// </summary>
		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		short get_Roles([In] int index);

		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_Roles([In] int index, [In] short Value);
	}
}
