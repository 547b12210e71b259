/*
 * Packed per-line QA data of 1036 bytes: six floats, a 200-character string, 200 int scores, then
 * one float and two ints.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct QALineResults
  {
      
      public float puTop;
      
      public float puBottom;
      
      public float puLeft;
      
      public float puRight;
      
      public float puSkew;
      
      public float puWidth;
      
      /// <summary>
      /// Inline 200-character ANSI buffer at bytes 24 to 223; longer text is truncated to 199
      /// characters plus the terminator.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst=200)]
      public string puOCRResults;
      
      /// <summary>
      /// Exactly 200 ints inline, 800 bytes at offsets 224 to 1023.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=200)]
      public int[] puOCRScores;
      
      public float puAverageStrokeWidth;
      
      public int puBadCharCount;
      
      public int puBrokenCharCount;
  }
}
