/*
 * Packed identification outcome: group, specific and variant names, regional display name, risk
 * alert, minimum and achieved confidences, timing, verifier count, scan number and directory, and
 * three orientation and side flags.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct IdentifyResult
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public String puGroupName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public String puSpecificName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public String puVariantName;

        /// <summary>
        /// Arrives as a 480-element inline array rather than a string, so any text must be decoded
        /// from the raw bytes by whoever reads it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.I2, SizeConst = 480)]
        public Byte[] puDisplayNameRegional;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public String puRiskAlert;

        public Single puSpecificMininumIdConfidence;

        public Single puSpecificIdConfidence;

        public Single puVariantMininumIdConfidence;

        public Single puVariantIdConfidence;

        public Int32 puTimeTakenToIdentify;

        public Int32 puVerifierCount;

        public Int32 puScanNumber;

        /// <summary>
        /// Fixed 3000-character inline buffer, the largest field in the struct.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3000)]
        public String puScanDirectory;

        [MarshalAs(UnmanagedType.I1)]
        public Boolean puPortraitOrientation;

        [MarshalAs(UnmanagedType.I1)]
        public Boolean puFlipSideAvailable;

        [MarshalAs(UnmanagedType.I1)]
        public Boolean puBackSideFlag;
    };
}
