/*
 * MRZ quality-check result: base results plus the comparison measurements and the zone image.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Icao Mrz QA
  /// </summary>
  public struct ProcessResultIcaoMrzQA
  {
      
      public BaseProcessResult puBaseResults;
      
      public DCADataObject puQaCompareMeasurements;
      
      public DCADataObject puQaZoneImage;
  }
}
