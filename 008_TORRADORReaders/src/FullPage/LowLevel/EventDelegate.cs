/*
 * Native cdecl callback that reports reader events as an EventCode, alongside an opaque aParam
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

using static TORRADOR.Readers.Modules.RF;

namespace TORRADOR.Readers.FullPage.LowLevel
{
    #region Delegates
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void EventDelegate(IntPtr aParam, EventCode aEventType);
    #endregion
}
