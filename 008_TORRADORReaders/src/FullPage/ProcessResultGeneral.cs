/*
 * General process result: base results plus a counted list of data objects.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// General
  /// </summary>
  public struct ProcessResultGeneral
  {
      
      public BaseProcessResult puBaseResults;
      
      /// <summary>
      /// Kept separately from puItemList; nothing here keeps it equal to the array length.
      /// </summary>
      public int puItemCount;
      
      public DCADataObject[] puItemList;
  }
}
