namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Document size ID table; used internally.  NB Entries must be listed in
  /// ascending order by constant value.  You must ensure that this list is
  /// kept up to date with the ProcessDocument class that the host applications
  /// maintain
  /// </summary>
  public enum OCRDocID
  {
    
    /// <summary>
    /// The order must stay ascending by value and match the host ProcessDocument list.
    /// </summary>
    MISC = 0,
    
    V2_36 = 1,
    
    I3_30 = 2,
    
    V2_44 = 3,
    
    PV2_44 = 4,
    
    I2_36 = 5,
    
    X2_30 = 6,
    
    IRIS1 = 7,
    
    IRIS2 = 8,
    
    IFRA2_36 = 9,
    
    IESP3_30 = 10,
    
    CCHN3_30 = 11,
    
    PESP1_47 = 12,
    
    PSLV2_44 = 13,
    
    VRUS2_44 = 14,
    
    ISVK2_34 = 15,
    
    IROM2_36 = 16,
    
    HK1_8 = 17,
    
    PALB2_44 = 18,
    
    IALB3_30 = 19,
    
    CSGP2_30 = 20,
    
    PKOR2_44 = 21,
    
    FCHE2_30 = 22,
    
    DPOL2_38 = 23,
    
    IEDL3_30 = 24,
    
    PKEN2_44 = 25,
    
    PISR2_45 = 26,
    
    IDCUSTOM = 27,
    
    /// <summary>
    /// IDSIZE sits after the last real entry and equals the number of entries before it (28), so
    /// new ids go before it.
    /// </summary>
    IDSIZE = 28,
  }
}
