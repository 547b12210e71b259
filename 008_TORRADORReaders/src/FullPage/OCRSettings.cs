/*
 * Byte-packed OCR tuning values: twenty-three ints, two floats, a nested context struct and a
 * final int. The order fixes each offset, so inserting a field shifts everything after it.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct OCRSettings
  {
      
      public int minCWidth;
      
      public int minCHeight;
      
      public int maxCHeight;
      
      public int maxUnknownChars;
      
      public int maxDensity;
      
      public int minDensity;
      
      public int maxBrokenChars;
      
      public int fxEnd;
      
      public int fxTD1;
      
      public int fx44;
      
      public int fx36;
      
      public int edgeTol;
      
      public int startedgeTol;
      
      public int endedgeTol;
      
      public int fTD1;
      
      public int f44;
      
      public int f36;
      
      public int searchHeight;
      
      public int optCentreDist;
      
      public int maxCentreDist;
      
      public int minCentreDist;
      
      public int noiseCentreDist;
      
      public int deskew;
      
      /// <summary>
      /// Starts at byte 92, after the twenty-three four-byte ints above.
      /// </summary>
      public float qa_pixelsize;
      
      public float qa_yoffset;
      
      /// <summary>
      /// Begins at byte 100; the offset of upsideDown depends on this struct's size.
      /// </summary>
      public CodelineContext rule;
      
      public int upsideDown;
  }
}
