/*
 * Tag memory data: UID and data as byte arrays, plus the MemoryBank read and the unsigned offset
 * within that bank.
 */
using System;
using System.Runtime.InteropServices;

using static TORRADOR.Readers.Modules.UHF;

namespace TORRADOR.Readers.FullPage
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UHFTagMemoryData
    {
        public Byte[] puUID;
        public Byte[] puDataBuffer;
        public MemoryBank puMemoryBank;
        public UInt32 puBankOffset;
    }
}
