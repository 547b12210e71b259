/*
 * Text comparison result: the common header followed by data items for side A and side B of the
 * comparison.
 */
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ProcessResultTextCompare
    {
        public BaseProcessResult puBaseResults;
        
        public DCADataObject puTextCompareSideA;
        
        public DCADataObject puTextCompareSideB;
    };
}
