/*
 * Image comparison result: base results, sub-image type, and the match image, reference image and
 * reference text.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Image Compare
  /// </summary>
  public struct ProcessResultImageCompare
  {
      
      public BaseProcessResult puBaseResults;
      
      public SubImageType puSImageType;
      
      public DCADataObject puMatchImage;
      
      public DCADataObject puReferenceImage;
      
      public DCADataObject puReferenceText;
  }
}
