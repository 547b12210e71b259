/*
 * Native cdecl data callback; unlike the LowLevel form it has no sequence number and tags its data
 * by DataType.
 */
using System;
using System.Runtime.InteropServices;

using TORRADOR.Readers.FullPage;

namespace TORRADOR.Readers.Interop
{
    #region Delegates
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void DataDelegate(IntPtr aParam, DataType aDataType, Int32 aDataLen, IntPtr aDataPtr);
    #endregion
}
