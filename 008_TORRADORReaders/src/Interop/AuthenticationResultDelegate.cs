/*
 * Native cdecl callback reporting an authentication outcome as an Authentication.Result type plus
 * an ANSI text value, alongside an aParam pointer.
 */
using System;
using System.Runtime.InteropServices;
using Authentication = TORRADOR.Readers.FullPage.Authentication;

namespace TORRADOR.Readers.Interop
{
    #region Delegates
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void AuthenticationResultDelegate(IntPtr aParam, Authentication.Result aResultType,
        [MarshalAs(UnmanagedType.LPStr)]
        String aResult
    );
    #endregion
}
