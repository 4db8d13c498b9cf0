/*
 * Creatable COM class for a collection of document lines. Its Guid is the class id the runtime
 * uses to create the object when user code calls new. Each method is an extern virtual that the
 * runtime forwards to the COM object. Lines come back as DataFields interfaces from the indexer
 * and from the ...2 variants of the add and append calls. The bool variants of those calls only
 * report success.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[Guid("2CEC70DC-2946-4BAB-8906-8C601391BEAB")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class LinesClass : ILines, Lines
	{
		[DispId(503)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Delete([In] int index);

		[DispId(504)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Clear();

		/// <summary>
		/// Dispatch id 0 makes the indexer the default member, so late-bound callers can index
		/// lines directly. Each line is returned as a DataFields interface.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DataFields get_Item([In] int index);

		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool DeleteLine([In] int index);

		/// <summary>
		/// AppendLine reports only success. AppendLine2 at dispatch id 306 returns a DataFields
		/// interface instead.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool AppendLine();

		[DispId(306)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DataFields AppendLine2();

		/// <summary>
		/// locCode and lOMtd are optional. If the caller omits them, an empty BSTR and -1 are
		/// passed to the COM side as ordinary values. slCode is marshaled as a BSTR.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool AddSeriLots([In] [MarshalAs(UnmanagedType.BStr)] string slCode, [In] double amount, [In] [MarshalAs(UnmanagedType.BStr)] string locCode = "", [In] short lOMtd = -1);

		/// <summary>
		/// The price comes back through the out parameter, and the int return is a separate result.
		/// Indx is optional and defaults to -1 when omitted.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetStockLinePrice([In] short prcTyp, out double price, [In] int Indx = -1);

		/// <summary>
		/// Takes an index where AppendLine takes none. AddLine2 at dispatch id 307 does the same
		/// but returns a DataFields interface.
		/// </summary>
		[DispId(301)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool AddLine([In] int index);

		[DispId(307)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DataFields AddLine2([In] int index);

		[DispId(302)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RefreshContent();

		/// <summary>
		/// Unlike AddSeriLots, Indx here is required and comes before the optional locCode ("") and
		/// lOMtd (-1).
		/// </summary>
		[DispId(303)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool AppendSeriLots([In] [MarshalAs(UnmanagedType.BStr)] string slCode, [In] double amount, [In] int Indx, [In] [MarshalAs(UnmanagedType.BStr)] string locCode = "", [In] short lOMtd = -1);

		[DispId(304)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool EqualizeBalance([In] int index);

		/// <summary>
		/// Takes the code as a BSTR and the line type and date as plain ints, and reports success
		/// as a bool.
		/// </summary>
		[DispId(305)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool ApplyAccDistTemplate([In] [MarshalAs(UnmanagedType.BStr)] string accDistCode, [In] int lineType, [In] int iDate);
	}
}
