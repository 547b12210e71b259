/*
 * Image comparison result: common header, the SubImageType compared, then match image, reference
 * image and reference text as data items.
 */
using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ProcessResultImageCompare
    {
        public BaseProcessResult puBaseResults;

        public SubImageType puSImageType;

        public DCADataObject puMatchImage;

        public DCADataObject puReferenceImage;

        public DCADataObject puReferenceText;
    };
}
