/*
 * Hidden, creatable COM class whose methods forward to the COM object. Results come back either as
 * VARIANTs boxed into object or through a VARIANT passed by reference. Some methods return
 * nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
	[Guid("89CCA981-208B-11D2-A4E4-008048EE323D")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MLibProxyClass : IMLibProxy, MLibProxy
	{
		/// <summary>
		/// The text goes in as a BSTR. The result is a VARIANT surfaced as object, so callers must
		/// check its runtime type before casting.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ValueOf([In] [MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// Min returns nothing to the caller, and MaxFloat has the same shape. The arguments are
		/// passed in only.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Min([In] int a, [In] int b);

		/// <summary>
		/// Max returns a VARIANT boxed into object, as MinFloat does, so callers must unbox or
		/// convert the result.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Max([In] int a, [In] int b);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object MinFloat([In] double a, [In] double b);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MaxFloat([In] double a, [In] double b);

		/// <summary>
		/// The VARIANT is marshaled in and out. Whatever the COM side leaves in it is copied back
		/// into the caller's variable, and Trunc behaves the same way.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Round([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Trunc([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a);
	}
}
