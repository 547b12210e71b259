/*
 * Identifiers for plugin feature types, most of them barcode symbologies. Numbering starts at 1,
 * so zero, the default value, has no name, and 17 to 19 are skipped before DataMatrix at 20.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Located Barcodes
  /// </summary>
  
  public enum PluginID
  {
    
    Barcode_1D_Industrial2Of5 = 1,
    
    Barcode_1D_Interleaved2Of5 = 2,
    
    Barcode_1D_IATA2Of5 = 3,
    
    Barcode_1D_Code3Of9 = 4,
    
    Barcode_1D_Code128 = 5,
    
    Barcode_2D_PDF417 = 6,
    
    Cheque_CMC7 = 7,
    
    DrivingLicenceUK = 8,
    
    Visa_China = 9,
    
    Barcode_2D_AztecCode = 10,
    
    Visa_US = 11,
    
    Barcode_2D_QRCode = 12,
    
    Barcode_1D_Code93 = 13,
    
    Barcode_1D_Codabar = 14,
    
    OCRToolKit = 15,
    
    Barcode_1D_UPC_EAN = 16,
    
    Barcode_2D_DataMatrix = 20,
  }
}
