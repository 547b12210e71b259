/*
 * RF chip process result: base results, objects for the overall result, code line, photo and
 * fingerprints, and a counted array of data groups.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// RF
  /// </summary>
  public struct ProcessResultRF
  {
      
      public BaseProcessResult puBaseResults;
      
      public DCADataObject puRFResults;
      
      public DCADataObject puCodeLineData;
      
      public DCADataObject puPhotoData;
      
      public DCADataObject puFingerPrintData;
      
      /// <summary>
      /// Stored apart from puDataGroups; the struct does not tie it to the array length.
      /// </summary>
      public int puDataGroupsCount;
      
      public DCADataObject[] puDataGroups;
  }
}
