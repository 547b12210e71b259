using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    /// <summary>
    /// Native layout of a UHF tag ID: the raw TID bytes (puRawDataBufferSize of them are valid)
    /// and the fields decoded from it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct UHFTagIDData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] puRawDataBuffer;
        public Int32 puRawDataBufferSize;
        public UInt16 puManufacturerID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Byte[] puSerialNumber;
        public UInt16 puMaskDesignerID;
        public UInt16 puModelNumber;
    };
}
