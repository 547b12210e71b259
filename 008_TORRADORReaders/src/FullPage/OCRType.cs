namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// OCRTypes. These types are specific to the OCR engine and tells the
  /// engine which character set to use during OCR.  For example the <b>D</b>
  /// OCRType will limit the OCR search to include only <em>numerical digits</em>
  /// where the <b>A</b> OCRType defines a search for <em>alphabetic characters</em>
  /// only.
  /// </summary>
  public enum OCRType
  {
    
    /// <summary>
    /// Values select the character set the OCR engine uses, e.g. DIGIT limits a field to digits.
    /// </summary>
    ANY = 0,
    
    ANYZ = 1,
    
    ANYZ_EXTENDED = 2,
    
    ANYO = 3,
    
    FALPHA = 4,
    
    ALPHA = 5,
    
    FDIGIT = 6,
    
    DIGIT = 7,
    
    FGEN = 8,
    
    DGEN = 9,
    
    TYPE = 10,
    
    SFALPHA = 11,
    
    SANY = 12,
  }
}
