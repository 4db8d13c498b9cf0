using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UnityObjects
{
	[TypeLibType(4160)]
	public interface IFLibProxy
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OpenFile([In] [MarshalAs(UnmanagedType.BStr)] string fName, [In] int mode, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object fHandle);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseFile([In] int fHandle);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReadFile([In] int fHandle, [In] int numBytes, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object buf);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void WriteFile([In] int fHandle, [In] int numBytes, [In] [MarshalAs(UnmanagedType.Struct)] object buf);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReadText([In] int fHandle, [In] int numBytes, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object txt);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void WriteText([In] int fHandle, [In] int numBytes, [In] [MarshalAs(UnmanagedType.BStr)] string txt);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CheckEOF([In] int fHandle, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object EOF);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SeekFile([In] int fHandle, [In] int mode, [In] int pos);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void FileSize([In] int fHandle, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object size);
	}

	public interface FLibProxy : IFLibProxy
	{
	}
}
