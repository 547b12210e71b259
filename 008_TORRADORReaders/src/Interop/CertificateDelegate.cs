/*
 * Native cdecl callback given a certificate identifier, a CertType and a buffer; aCertBufferLen is
 * by ref, so a value set in the callback reaches native code.
 */
using System;
using System.Runtime.InteropServices;
using static TORRADOR.Readers.Modules.RF;

namespace TORRADOR.Readers.Interop
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    internal delegate Boolean CertificateDelegate(IntPtr aParam, IntPtr aCertIdentifier, Int32 aCertIdentifierLen, CertType aCertType, IntPtr aCertBuffer, ref Int32 aCertBufferLen);
}
