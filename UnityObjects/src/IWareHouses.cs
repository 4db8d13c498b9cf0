/*
 * Declares the dual COM collection interface for warehouses. It mirrors the users collection, with
 * the same dispatch ids for Delete, Clear, the indexer and Refresh.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[Guid("49BA2103-5177-4AEB-ADE3-62ADEE0B9117")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IWareHouses : ICollection
	{
		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Delete([In] int index);

		[DispId(504)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();

		/// <summary>
		/// Dispatch id 0 makes this the default member, so late-bound code can write
		/// collection(index). The returned pointer is wrapped as WareHouse.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		WareHouse get_Item([In] int index);

		/// <summary>
		/// Returns a WareHouse interface built by the COM side. Whether that record is stored
		/// depends on its own Post call.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		WareHouse NewWareHouse();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Refresh();
	}
}
