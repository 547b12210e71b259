namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// OCR Correction
  /// </summary>
  
  public delegate void MrzCorrectionDelegate(ref string aMrzLine1, ref string aMrzLine2, ref string aMrzLine3, int aLineCount);
}
