/*
 * Creatable COM class holding the sort fields of an ordering clause. Fields are created with New,
 * read through the default indexer, and removed by index or cleared together.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[Guid("9E583CAC-8FB5-4828-BA30-AD26345472B6")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class OrderClauseClass : IOrderClause, OrderClause
	{
		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Delete([In] int index);

		[DispId(504)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Clear();

		/// <summary>
		/// Dispatch id 0 makes this the default member, so late-bound callers can index the clause
		/// directly to reach an OrderField.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern OrderField get_Item([In] int index);

		/// <summary>
		/// The field name goes in as a BSTR and the direction as a SortOrderType value. The new
		/// entry comes back as an OrderField interface.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern OrderField New([In] [MarshalAs(UnmanagedType.BStr)] string fieldName, [In] SortOrderType OrderType);
	}
}
