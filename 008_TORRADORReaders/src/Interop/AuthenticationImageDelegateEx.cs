/*
 * Native cdecl callback handing over one image by pointer and length, with ANSI process and item
 * names, its AuthRect and an AuthLightSource value.
 */
using System;
using System.Runtime.InteropServices;
using Authentication = TORRADOR.Readers.FullPage.Authentication;

namespace TORRADOR.Readers.Interop
{
    #region Delegates
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void AuthenticationImageDelegateEx(IntPtr aParam, IntPtr aImage, UInt32 aImageLength,
        [MarshalAs(UnmanagedType.LPStr)] String aProcessName,
        [MarshalAs(UnmanagedType.LPStr)] String aItemName,
        Authentication.AuthRect aImageRect,
        Authentication.AuthLightSource aLightSource);
    #endregion
}
