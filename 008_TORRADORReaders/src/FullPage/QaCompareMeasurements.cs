/*
 * Packed QA comparison summary. Twenty floats hold ten Min/Max pairs of measurements, followed by
 * character counts, a throwout amount, spot and line counts, three inline per-line records, an
 * overall tri-state, a check-digit result and an upside-down flag. Every field is inline, so its
 * offset depends on the sizes of everything before it.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct QaCompareMeasurements
  {
      
      /// <summary>
      /// The ten Min/Max float pairs fill bytes 0 to 79.
      /// </summary>
      public float puLeftMarginMin;
      
      public float puLeftMarginMax;
      
      public float puRightMarginMin;
      
      public float puRightMarginMax;
      
      public float puPositionTopMin;
      
      public float puPositionTopMax;
      
      public float puPositionMiddleMin;
      
      public float puPositionMiddleMax;
      
      public float puPositionBottomMin;
      
      public float puPositionBottomMax;
      
      public float puSkewMin;
      
      public float puSkewMax;
      
      public float puAverageStrokeWidthMin;
      
      public float puAverageStrokeWidthMax;
      
      public float puCharacterHeightMin;
      
      public float puCharacterHeightMax;
      
      public float puCodelineWidthMin;
      
      public float puCodelineWidthMax;
      
      public float puGapBelowMin;
      
      public float puGapBelowMax;
      
      /// <summary>
      /// Starts at byte 80, directly after the float pairs.
      /// </summary>
      public int puBadChars;
      
      public int puBrokenChars;
      
      public int puCharacterCount;
      
      public float puThrowoutAmount;
      
      public int puNumOfSpots;
      
      public int puNumOfLines;
      
      /// <summary>
      /// All three line records are always present inline, whatever puNumOfLines holds; the first
      /// starts at byte 104.
      /// </summary>
      public QaCompareMeasurementsLine puLineData1;
      
      public QaCompareMeasurementsLine puLineData2;
      
      public QaCompareMeasurementsLine puLineData3;
      
      public TORRADOR.Readers.Modules.RF.TriState puOverallCheck;
      
      public CheckDigitResult puCheckDigitsCheck;
      
      /// <summary>
      /// I1 makes the final flag a single byte.
      /// </summary>
      [MarshalAs(UnmanagedType.I1)]
      public bool puUpsideDown;
  }
}
