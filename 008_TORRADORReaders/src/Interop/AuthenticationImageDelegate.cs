/*
 * Native cdecl callback delivering two image snippets, each as a pointer, a byte length and an
 * ANSI threshold string, tagged by an Authentication data type.
 */
using System;
using System.Runtime.InteropServices;
using Authentication = TORRADOR.Readers.FullPage.Authentication;

namespace TORRADOR.Readers.Interop
{
    #region Delegates
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void AuthenticationImageDelegate(
        IntPtr aParam, Authentication.DataType aDataType,
        IntPtr aSnippet1, UInt32 aSnippet1Length,
        [MarshalAs(UnmanagedType.LPStr)]
        String aThresh1,
        IntPtr aSnippet2, UInt32 aSnippet2Length,
        [MarshalAs(UnmanagedType.LPStr)]
        String aThresh2
    );
    #endregion
}
