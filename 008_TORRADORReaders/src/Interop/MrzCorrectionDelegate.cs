/*
 * Native cdecl callback given three MRZ line pointers and a line count; being raw pointers, the
 * lines can be read or changed in place.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    internal delegate void MrzCorrectionDelegate(IntPtr aParam, IntPtr aMrzLine1, IntPtr aMrzLine2, IntPtr aMrzLine3, Int32 aLineCount);
}
