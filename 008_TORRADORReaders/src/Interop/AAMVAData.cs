/*
 * Packed AAMVA block: parsed fields and header held inline, then a count and a pointer to a native
 * array of data items.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct AAMVAData
    {
        public AAMVAParsedData Parsed;
        public AAMVAHeader Header;
        public Int32 DataItemCount;
        public IntPtr DataItems;
    };
}
