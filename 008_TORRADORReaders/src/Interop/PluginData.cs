/*
 * Packed plugin output: feature ID and region, feature and part numbering, data format with
 * pointer and length, ECI number, name pointers and orientation.
 */
using System;
using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct PluginData
    {
        public PluginID puFeatureTypeID;

        public Region puFeatureRegion;

        public Int32 puFeatureNum;

        public Int32 puTotalFeatures;

        public Int32 puPartNum;

        public Int32 puTotalParts;

        public DataFormat puDataFormat;

        public IntPtr puData;

        public Int32 puDataLen;

        public Int32 puECINumber;

        /// <summary>
        /// Names arrive as raw pointers, not strings, so reading them needs an explicit Marshal
        /// conversion.
        /// </summary>
        public IntPtr puFeatureName;

        public IntPtr puFieldName;

        public RT_ORIENTATION puOrientation;
    };
}
