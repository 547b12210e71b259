/*
 * Image format codes. The values are sparse (0, 2, 6, 10, 75, 163), so they cannot serve as array
 * indices.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Available image formats
  /// </summary>
  public enum ImageFormats
  {
    
    RTE_GDIPLUSBITMAP = 0,
    
    RTE_TIFF = 2,
    
    RTE_BMP = 6,
    
    RTE_JPEG = 10,
    
    RTE_PNG = 75,
    
    RTE_JPEG2000 = 163,
  }
}
