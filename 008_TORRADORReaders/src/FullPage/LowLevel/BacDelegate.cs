/*
 * Native cdecl callback that passes a codeline buffer by pointer and length, and lets the handler
 * flag chip removal through a ref one-byte bool.
 */
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage.LowLevel
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void BacDelegate(System.IntPtr aParam, int aSequenceNum, int aCodelineBufferLen, System.IntPtr aCodelineBuffer, [MarshalAs(UnmanagedType.I1)] ref bool aChipRemovedFromField);
}
