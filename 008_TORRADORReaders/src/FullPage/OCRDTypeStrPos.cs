namespace TORRADOR.Readers.FullPage
{
  using System;
  
  
  /// <summary>
  /// OCRD-type resource string positions.
  /// 
  /// OCRD types.
  /// These types indicate a particular Document Type.  Each Document Type may
  /// be of the Passport, Visa, Identity or Residence types.  These may further
  /// be qaulified with additional information to provide distinctions between
  /// document variants(e.g. version 1 and version 3 UK Passports)
  /// 
  /// There is a corresponding table of OCRD-type resource strings.  The OCRD
  /// string describes the document in a readable format.  The positions are
  /// offsets from the OCRDType Enumeration above.  The start point is 55000
  /// where all visible OCRD type strings start (in the operator application)
  /// </summary>
  public enum OCRDTypeStrPos
  {
    
    /// <summary>
    /// Offsets, not absolute ids: a resource id is 55000 plus the value, e.g. STR_DL gives 55004.
    /// </summary>
    STR_PASSPORT = 0,
    
    STR_VISA = 1,
    
    STR_IDENTITY = 2,
    
    STR_RESIDENCE = 3,
    
    STR_DL = 4,
    
    STR_TRAVEL = 5,
    
    STR_VEHREG = 6,
    
    STR_CUSTOM = 7,
    
    /// <summary>
    /// Last offset; any new type must keep its position consistent with the string table.
    /// </summary>
    STR_UNKNOWN = 8,
  }
}
