/*
 * Packed barcode description: a 120-character inline feature name, then the plugin ID and the
 * content type, in that native order.
 */
using System;
using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct BarcodeInformation
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public String puFeatureName;

        public PluginID puFeatureTypeID;

        public BarcodeMagContentType puContentType;
    };
}
