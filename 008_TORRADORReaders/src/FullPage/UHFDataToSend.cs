/*
 * Three packed Int32 fields totalling 12 bytes with no padding, matching a native layout field for
 * field.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UHFDataToSend
    {
        public Int32 puTagID;
        public Int32 puEPC;
        public Int32 puMemoryMap;
    }
}
