/*
 * Creatable COM class for a collection of object items, with calls forwarded to the COM object.
 * Items are added with AddObject and gathered with CollectObjectList. SaveObjects reports
 * persistence as a bool. Delete and Clear use the same dispatch ids, 503 and 504, as the other
 * collections here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[Guid("C0EA3CB4-DC77-4ED4-93F0-92AE2CCF8243")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ObjectsClass : IObjects, Objects
	{
		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Delete([In] int index);

		[DispId(504)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Clear();

		/// <summary>
		/// This indexer has dispatch id 301, not 0, so it is not the default member. Late-bound
		/// callers must name get_Item rather than index the object directly. Items come back as
		/// ObjItem interfaces.
		/// </summary>
		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ObjItem get_Item([In] int index);

		[DispId(302)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddObject();

		/// <summary>
		/// Reports success as a bool. AddObject and CollectObjectList return nothing, so their
		/// errors surface only as COM exceptions.
		/// </summary>
		[DispId(303)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool SaveObjects();

		[DispId(304)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CollectObjectList();
	}
}
