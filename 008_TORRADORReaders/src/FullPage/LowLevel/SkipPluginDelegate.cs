/*
 * Native cdecl callback given a plugin name as an ANSI string, answering the native caller with a
 * one-byte bool.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage.LowLevel
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    public delegate bool SkipPluginDelegate(IntPtr aParam, [MarshalAs(UnmanagedType.LPStr)] string aPluginName);
}
