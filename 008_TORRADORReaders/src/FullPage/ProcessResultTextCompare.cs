/*
 * Text comparison result: base results plus one data object for each side compared.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Text Compare
  /// </summary>
  public struct ProcessResultTextCompare
  {
      
      public BaseProcessResult puBaseResults;
      
      public DCADataObject puTextCompareSideA;
      
      public DCADataObject puTextCompareSideB;
  }
}
