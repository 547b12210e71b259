namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// FIR Image Compression types
  /// </summary>
  public enum FIR_IMG_COMPRESSION
  {
    
    /// <summary>
    /// Numbers are passed as-is to the native side, so the order here must not change.
    /// </summary>
    FIC_UNCOMPRESSED_UNPACKED = 0,
    
    FIC_UNCOMPRESSED_BIT_PACKED = 1,
    
    FIC_WSQ = 2,
    
    FIC_JPEG = 3,
    
    FIC_JPEG2000 = 4,
    
    FIC_PNG = 5,
  }
}
