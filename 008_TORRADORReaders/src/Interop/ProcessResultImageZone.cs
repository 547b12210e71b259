/*
 * Image zone result: the common header followed by a single image data item.
 */
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ProcessResultImageZone
    {
        public BaseProcessResult puBaseResults;
        
        public DCADataObject puImage;
    };
}
