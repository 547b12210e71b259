/*
 * Generic packed data item used by every ProcessResult struct: a 120-character name, LocateInfo,
 * and a native data pointer and size whose content puType describes.
 */
using System;
using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct DCADataObject
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public String puItemName;

        public LocateInfo puLocateInfo;

        public IntPtr puData;

        public Int32 puDataSize;

        public DataFormat puType;
    }
}
