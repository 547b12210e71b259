/*
 * Barcode process result: the shared base results plus four data objects for barcode data,
 * information, image and content.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Barcode
  /// </summary>
  public struct ProcessResultBarcode
  {
      
      public BaseProcessResult puBaseResults;
      
      public DCADataObject puBarcodeData;
      
      public DCADataObject puBarcodeInformation;
      
      public DCADataObject puBarcodeImage;
      
      public DCADataObject puBarcodeContent;
  }
}
