/*
 * Managed callback given a buffer, a certificate buffer and its CertType, returning a signature
 * through an out array and success as a bool.
 */
using static TORRADOR.Readers.Modules.RF;

namespace TORRADOR.Readers.FullPage
{
    #region Delegates
    public delegate bool SignRequestDelegate(byte[] aBufferToSign, byte[] aCertificateBuffer, CertType aCertType, out byte[] aSignature);
    #endregion
}
