/*
 * Plain managed struct holding the outcome of identifying a document. It records names at group,
 * specific and variant level, confidence figures, timing and scan details, and orientation flags.
 * Unlike its neighbours it has no layout or marshaling attributes, so its strings are ordinary
 * references that are null by default.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Helper structure for identification information
  /// </summary>
  public struct IdentifyResult
  {
      
      public string puGroupName;
      
      public string puSpecificName;
      
      public string puVariantName;
      
      public string puDisplayNameRegional;
      
      /// <summary>
      /// Stored beside puSpecificIdConfidence; no comparison between the two happens in this
      /// struct.
      /// </summary>
      public float puSpecificMininumIdConfidence;
      
      public float puSpecificIdConfidence;
      
      public float puVariantMininumIdConfidence;
      
      public float puVariantIdConfidence;
      
      public int puTimeTakenToIdentify;
      
      public int puVerifierCount;
      
      public int puScanNumber;
      
      public string puScanDirectory;
      
      public string puRiskAlert;
      
      public bool puPortraitOrientation;
      
      public bool puFlipSideAvailable;
      
      public bool puBackSideFlag;
  }
}
