/*
 * Finger position codes; zero is unknown and is also the default value.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// FIR Finger position
  /// </summary>
  public enum FIR_FINGER_POSITION
  {
    
    FFP_UNKNOWN = 0,
    
    FFP_RIGHT_THUMB = 1,
    
    FFP_RIGHT_INDEX = 2,
    
    FFP_RIGHT_MIDDLE = 3,
    
    FFP_RIGHT_RING = 4,
    
    FFP_RIGHT_LITTLE = 5,
    
    FFP_LEFT_THUMB = 6,
    
    FFP_LEFT_INDEX = 7,
    
    FFP_LEFT_MIDDLE = 8,
    
    FFP_LEFT_RING = 9,
    
    FFP_LEFT_LITTLE = 10,
    
    /// <summary>
    /// Values jump from 10 to 13 here, so casting 11 or 12 gives an unnamed member.
    /// </summary>
    FFP_RIGHT_FOUR = 13,
    
    FFP_LEFT_FOUR = 14,
    
    FFP_THUMBS = 15,
  }
}
