/*
 * Native cdecl callback receiving an aParam pointer and an EventCode for a reported event.
 */
using System;
using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;

namespace TORRADOR.Readers.Interop
{
    #region Delegates
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void EventDelegate(IntPtr aParam, EventCode aEventType);
    #endregion
}
