/*
 * Barcode process result: the common header followed by four data items for data, information,
 * image and content.
 */
using System.Runtime.InteropServices;


namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct ProcessResultBarcode
    {
        public BaseProcessResult puBaseResults;

        public DCADataObject puBarcodeData;

        public DCADataObject puBarcodeInformation;

        public DCADataObject puBarcodeImage;

        public DCADataObject puBarcodeContent;
    };
}
