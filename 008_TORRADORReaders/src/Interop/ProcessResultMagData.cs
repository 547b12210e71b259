/*
 * Magnetic data result: the common header followed by raw data and content data items.
 */
using System.Runtime.InteropServices;


namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ProcessResultMagData
    {
        public BaseProcessResult puBaseResults;
        
        public DCADataObject puMagData;
        
        public DCADataObject puMagContent;
    };
}
