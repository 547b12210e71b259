/*
 * Machine-readable zone process result: base results plus the code line and its parsed data.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Icao Mrz
  /// </summary>
  public struct ProcessResultIcaoMrz
  {
      
      public BaseProcessResult puBaseResults;
      
      public DCADataObject puCodeLine;
      
      public DCADataObject puCodeLineData;
  }
}
