/*
 * Magnetic swipe result: base results plus raw data and content objects.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Mag
  /// </summary>
  public struct ProcessResultMagData
  {
      
      public BaseProcessResult puBaseResults;
      
      public DCADataObject puMagData;
      
      public DCADataObject puMagContent;
  }
}
