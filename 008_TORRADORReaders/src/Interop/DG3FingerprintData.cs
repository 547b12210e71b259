/*
 * Packed fingerprint record header: format ID, version, record length, product, scanner and
 * acquisition-level fields, finger count, scale units, scan and image resolutions, pixel depth and
 * compression.
 */
using System;
using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct DG3FingerprintData
    {
        /// <summary>
        /// These identifier fields stay raw fixed-length byte arrays of 4, 4, 4, 2 and 2 bytes, so
        /// marshalling copies them as stored with no byte-order conversion.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] puFIRFormatID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] puFIRVersion;

        public Int32 puFIRRecordLength;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Byte[] puFIRCBEFFProductID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Byte[] puFIRScannerID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Byte[] puFIRImgAcquisitionLevel;

        public Int32 puFIRNumFingers;
 
        public Int32 puFIRScaleUnits;

        public Int32 puFIRScanResHoriz;

        public Int32 puFIRScanResVert;

        public Int32 puFIRImageResHoriz;

        public Int32 puFIRImageResVert;

        public Int32 puPixelDepth;

        public FIR_IMG_COMPRESSION puFIRImgCompresion;
    };
}
