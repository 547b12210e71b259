using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
    /// <summary>
    /// Native layout of a feature region: the four corners as flat x/y pairs, clockwise from
    /// top-left, copied into the Points of FullPage.Region.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct Region
    {
        public Int32 puTopLeft_X;
        public Int32 puTopLeft_Y;
        public Int32 puTopRight_X;
        public Int32 puTopRight_Y;
        public Int32 puBottomRight_X;
        public Int32 puBottomRight_Y;
        public Int32 puBottomLeft_X;
        public Int32 puBottomLeft_Y;
    };
}
