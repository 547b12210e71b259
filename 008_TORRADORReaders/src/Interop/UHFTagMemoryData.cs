using System;
using System.Runtime.InteropServices;
using static TORRADOR.Readers.Modules.UHF;

namespace TORRADOR.Readers.Interop
{
    /// <summary>
    /// Native layout of a block read from a UHF tag's memory bank; puUIDLen and puDataBufferLen
    /// give how many bytes of the inline arrays are valid.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct UHFTagMemoryData
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] puUID;
        public Int32 puUIDLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public Byte[] puDataBuffer;
        public Int32 puDataBufferLen;
        public MemoryBank puMemoryBank;
        public UInt32 puBankOffset;
    };
}
