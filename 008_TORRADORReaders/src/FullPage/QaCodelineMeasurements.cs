/*
 * Packed codeline QA block: two floats, three 1036-byte line records, a count and a one-byte flag.
 * The line records start at bytes 8, 1044 and 2080, puNumberOfSpots at 3116 and puUpsideDown at
 * 3120, giving 3121 bytes.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct QaCodelineMeasurements
  {
      
      public float puYOffset;
      
      public float puPixelSize;
      
      public QALineResults puLineData0;
      
      public QALineResults puLineData1;
      
      public QALineResults puLineData2;
      
      public int puNumberOfSpots;
      
      /// <summary>
      /// I1 keeps this as the single last byte of the block.
      /// </summary>
      [MarshalAs(UnmanagedType.I1)]
      public bool puUpsideDown;
  }
}
