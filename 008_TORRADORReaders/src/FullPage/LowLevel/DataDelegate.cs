/*
 * Native cdecl callback delivering a data block per sequence number, its format tagged by
 * aDataType and its bytes reached through aDataPtr and aDataLen.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage.LowLevel
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void DataDelegate(IntPtr aParam, Int32 aSequenceNum, DataFormat aDataType, Int32 aDataLen, IntPtr aDataPtr);
}
