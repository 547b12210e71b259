/*
 * Bit-flag values 1, 2, 4, 8 and 16 that can be combined with bitwise OR.
 */
namespace TORRADOR.Readers.FullPage
{
  public enum TORRADORReaderAutoOrientation
  {
    
    MRZ = 1,
    
    MAGSTRIPE_TOP = 2,
    
    MAGSTRIPE_BOTTOM = 4,
    
    BARCODE = 8,
    
    PHOTO = 16,
  }
}
