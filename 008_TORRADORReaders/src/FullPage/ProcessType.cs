/*
 * Kinds of processing a result can come from, numbered 0 to 16 without gaps; PT_IcaoMrz is zero
 * and therefore the default value.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Types of process for results
  /// </summary>
  public enum ProcessType
  {
    
    PT_IcaoMrz = 0,
    
    PT_TextZone = 1,
    
    PT_SubImage = 2,
    
    PT_Anchor = 3,
    
    PT_PatternMatch = 4,
    
    PT_BlankArea = 5,
    
    PT_Confirm = 6,
    
    PT_Tamper = 7,
    
    PT_TextCompare = 8,
    
    PT_Barcode = 9,
    
    PT_MagSwipe = 10,
    
    PT_RF = 11,
    
    PT_UHF = 12,
    
    PT_Custom = 13,
    
    PT_Plugables = 14,
    
    PT_IcaoMrzQA = 15,
    
    PT_DominantColor = 16,
  }
}
