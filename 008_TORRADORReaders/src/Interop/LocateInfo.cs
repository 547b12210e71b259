/*
 * Packed 24-byte location: left, top, width, height, rotation and light source as unsigned 32-bit
 * values, so none can be negative.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct LocateInfo
    {
        public UInt32 puLeft;
        public UInt32 puTop;
        public UInt32 puWidth;
        public UInt32 puHeight;
        public UInt32 puRotation;
        public UInt32 puLightSource;
    };
}
