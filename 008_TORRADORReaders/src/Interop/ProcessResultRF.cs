/*
 * Chip read result: common header, then RF results, codeline, photo and fingerprint data items,
 * and a data group list with its count.
 */
using System.Runtime.InteropServices;

using static TORRADOR.Readers.Modules.RF;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ProcessResultRF
    {
        public BaseProcessResult puBaseResults;
        
        public DCADataObject puRFResults;
        
        public DCADataObject puCodeLineData;
        
        public DCADataObject puPhotoData;
        
        public DCADataObject puFingerPrintData;
        
        public int puDataGroupsCount;
        /// <summary>
        /// Always marshals as 16 slots whatever puDataGroupsCount holds, matching the sixteen ICAO
        /// data groups.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public DCADataObject[] puDataGroups;
    };
}
