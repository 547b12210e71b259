/*
 * General process result with an item count and an inline array that always marshals as 30 slots;
 * read no more than puItemCount of them.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ProcessResultGeneral
    {
        public BaseProcessResult puBaseResults;

        public Int32 puItemCount;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public DCADataObject[] puItemList;
    };
}
