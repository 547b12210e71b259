/*
 * Native cdecl callback that receives a pointer to image data and returns a one-byte bool verdict.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage.LowLevel
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    public delegate bool ValidateDocPositionDelegate(IntPtr aParam, IntPtr aImageData);
}
