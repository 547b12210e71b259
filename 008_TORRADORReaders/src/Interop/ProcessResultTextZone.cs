/*
 * Text zone result: common header, zone text and image items, then a field count with an inline
 * list that always marshals as 30 slots.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ProcessResultTextZone
    {
        public BaseProcessResult puBaseResults;
        
        public DCADataObject puTextZoneText;
        
        public DCADataObject puTextZoneImage;
        
        public Int32 puTextFieldCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=30)]
        public DCADataObject[] puTextFieldList;
    };
}
