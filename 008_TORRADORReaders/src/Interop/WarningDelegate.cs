using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    /// <summary>
    /// Native form of the warning callback; like ErrorDelegate it carries no context pointer.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void WarningDelegate(WarningCode aWarningCode, [MarshalAs(UnmanagedType.LPStr)] String aWarningMsg);
}
