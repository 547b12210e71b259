using System;
using System.Runtime.InteropServices;
using static TORRADOR.Readers.Modules.RF;

namespace TORRADOR.Readers.Interop
{
    /// <summary>
    /// Native form of the sign request callback. On return, aSignatureLen reports the length of the
    /// signature written to aSignature.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    internal delegate Boolean SignRequestDelegate(IntPtr aParam, IntPtr aBufferToSign, Int32 aBufferToSignLen, IntPtr aCertificateBuffer, Int32 aCertificateBufferLen, CertType aCertType, IntPtr aSignature, ref Int32 aSignatureLen);
}
