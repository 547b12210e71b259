/*
 * Packed per-finger image record: finger position, view number and view count, quality and
 * impression type, pixel dimensions, and image data by pointer and size.
 */
using System;
using System.Runtime.InteropServices;
using TORRADOR.Readers.FullPage;

namespace TORRADOR.Readers.Interop
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct DG3FingerImage
    {
         public Int32 puDataAndHeaderLength;

         public FIR_FINGER_POSITION puFingerPosition;

         public Byte puNumberOfViews;

         public Byte puViewNumber;

         public Byte puImageQuality;

         public Byte puImpressionType;

         public Int32 puHorizNumPixels;

         public Int32 puVertNumPixels;

         public IntPtr puDataBuffer;

         public Int32 puDataBufferSize;
    };
}
