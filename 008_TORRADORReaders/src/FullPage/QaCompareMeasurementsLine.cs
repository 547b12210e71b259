/*
 * Packed per-line comparison record. Twelve tri-state checks come first, then the measured values,
 * then the OCR text and scores. The checks mostly line up with the values by name, but
 * puPositionCheck sits beside two values, puPositionTop and puPositionBottom, and
 * puOverallLineCheck has no matching value. After the checks come sixteen four-byte numbers, a
 * 200-character buffer and 200 ints, 1064 bytes in all.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct QaCompareMeasurementsLine
  {
      
      /// <summary>
      /// The twelve checks form the start of the record, so the offsets of all the numeric fields
      /// depend on the size of TriState.
      /// </summary>
      public TORRADOR.Readers.Modules.RF.TriState puLeftMarginCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puRightMarginCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puPositionCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puSkewCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puAverageStrokeWidthCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puBadCharsCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puBrokenCharsCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puCharacterCountCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puCharacterHeightCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puCodelineWidthCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puGapBelowCheck;
      
      public TORRADOR.Readers.Modules.RF.TriState puOverallLineCheck;
      
      /// <summary>
      /// Begins sixteen consecutive four-byte fields, 64 bytes, with three ints between the floats.
      /// </summary>
      public float puLeftMargin;
      
      public float puRightMargin;
      
      public float puPositionTop;
      
      public float puPositionBottom;
      
      public float puSkew;
      
      public float puAverageStrokeWidth;
      
      public int puBadChars;
      
      public int puBrokenChars;
      
      public int puCharacterCount;
      
      public float puCharacterHeight;
      
      public float puCodelineWidth;
      
      public float puGapBelow;
      
      public float puTop;
      
      public float puBottom;
      
      public float puLeft;
      
      public float puRight;
      
      /// <summary>
      /// ByValTStr stores 200 characters inline, including the terminator, so at most 199 survive.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst=200)]
      public string puOCRResults;
      
      /// <summary>
      /// Exactly 200 ints, 800 bytes, closing the record.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=200)]
      public int[] puOCRScores;
  }
}
