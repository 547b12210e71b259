/*
 * Image zone result: the shared base results plus a single image object.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Image Zone
  /// </summary>
  public struct ProcessResultImageZone
  {
      
      public BaseProcessResult puBaseResults;
      
      public DCADataObject puImage;
  }
}
