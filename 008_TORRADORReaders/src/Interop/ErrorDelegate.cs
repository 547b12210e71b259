/*
 * Native cdecl error callback with an ErrorCode and an ANSI message, and no aParam pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void ErrorDelegate(ErrorCode aErrorCode, [MarshalAs(UnmanagedType.LPStr)] String aErrorMsg);
}
