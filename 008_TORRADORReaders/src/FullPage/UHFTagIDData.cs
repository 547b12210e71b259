/*
 * Tag identity: raw bytes and serial number as byte arrays with no fixed size, plus 16-bit
 * manufacturer, mask designer and model numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UHFTagIDData
    {
        public Byte[] puRawDataBuffer;
        public UInt16 puManufacturerID;
        public Byte[] puSerialNumber;
        public UInt16 puMaskDesignerID;
        public UInt16 puModelNumber;
    }
}
