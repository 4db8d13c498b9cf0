/*
 * Creatable COM class for one period record, with calls forwarded to the COM object. Post, Delete,
 * CreateTables and CreateTriggers report success as bools. The two custom-table calls return
 * nothing, so their failures appear only as COM exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[Guid("5E3F272A-389B-43E8-9E85-38945F89B24A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class PeriodClass : IPeriod, Period
	{
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Post();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Delete();

		/// <summary>
		/// CreateTables and CreateTriggers are separate calls, each with its own bool result, so
		/// callers can check them one by one.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool CreateTables();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool CreateTriggers();

		/// <summary>
		/// Dispatch ids 301 and 302 sit apart from this class's numbering of 5 to 8. Neither call
		/// returns a status.
		/// </summary>
		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CreateCustomTables();

		[DispId(302)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UpdateCustomTables();
	}
}
