/*
 * Fixed-layout record of a reader's hardware description, marshaled field by field with no padding
 * because of Pack=1. Integers and floats take four bytes each. Every bool is forced to a single
 * byte, and the part number is an inline 20-character ANSI buffer. Field order and these
 * attributes together fix the byte offsets that native code sees, so reordering or retyping any
 * field shifts everything after it.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Hardware configuration information
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct HardwareConfig
  {
      
      /// <summary>
      /// Twenty single-byte ANSI characters held inline, occupying bytes 0 to 19.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
      public char[] puLCBPartNum;
      
      public int puLCBVersion;
      
      public int puLCBIssue;
      
      public int puCamWidth;
      
      public int puCamHeight;
      
      public float puDebarrelConstant;
      
      public float puDebarrelZoomHorizontal;
      
      public float puDebarrelZoomVertical;
      
      /// <summary>
      /// I1 marshals the bool as one byte; without it the four-byte default would move every later
      /// field.
      /// </summary>
      [MarshalAs(UnmanagedType.I1)]
      public bool puHasRF;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puHasUV;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puHasCoax;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puHasBankSwitching;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puHasShortIllumination;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puHasLongIllumination;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puHasRGBIllumination;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puUsesUVTubes;
      
      /// <summary>
      /// Starts at byte 56: 20 chars, then seven four-byte numbers up to byte 48, then eight
      /// one-byte bools.
      /// </summary>
      public int puColourMatrix;
      
      public int puTrueColourMatrix;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puCalibratedByAutoCal;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puCodelineOnly;
      
      /// <summary>
      /// Begins at byte 66, which is not a multiple of four; Pack=1 allows this.
      /// </summary>
      public int puCamXDPI;
      
      public int puCamYDPI;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puIsUSBPowered;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puSupportsAntiGlare;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puHasMotorFeed;
      
      public int puRearImageTypes;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puIsDoubleSidedImage;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool puSupportsImageScaling;
      
      public DEBARREL_ALGORITHM puDebarrelAlgorithm;
  }
}
