/*
 * Text zone result: base results, the zone text and image, and a counted field list.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Text Zone
  /// </summary>
  public struct ProcessResultTextZone
  {
      
      public BaseProcessResult puBaseResults;
      
      public DCADataObject puTextZoneText;
      
      public DCADataObject puTextZoneImage;
      
      /// <summary>
      /// Separate from puTextFieldList, so it can differ from the array length.
      /// </summary>
      public int puTextFieldCount;
      
      public DCADataObject[] puTextFieldList;
  }
}
