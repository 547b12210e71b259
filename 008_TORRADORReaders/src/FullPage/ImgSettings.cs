/*
 * Packed image-processing parameters: fifteen four-byte ints and floats, then four one-byte bools,
 * an int and a final bool, for 69 bytes in total.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct ImgSettings
  {
      
      public int maxBlack;
      
      public int peakstart;
      
      public int edgetol;
      
      public int threshhgt;
      
      public float tLighter;
      
      public float tDarker;
      
      public float tNormal;
      
      public float tSpanish;
      
      public int left;
      
      public int bottom;
      
      public int twidth;
      
      public int theight;
      
      /// <summary>
      /// Ints rather than bools, so these three flags take four bytes each.
      /// </summary>
      public int debarrelImages;
      
      public int rotateCodeline;
      
      public int useVisibleForBarcode;
      
      /// <summary>
      /// I1 keeps each of these bools to one byte, at bytes 60 to 63.
      /// </summary>
      [MarshalAs(UnmanagedType.I1)]
      public bool allowGlareDetection;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool checkVisibleOcr;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool alignTopBottom;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool faceFind;
      
      /// <summary>
      /// Lands at byte 64, after fifteen four-byte fields and four one-byte bools; faceFindPassport
      /// then sits at byte 68.
      /// </summary>
      public int barcodeThreads;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool faceFindPassport;
  }
}
