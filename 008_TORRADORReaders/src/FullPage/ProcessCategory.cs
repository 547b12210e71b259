namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Main processing categories
  /// </summary>
  public enum ProcessCategory
  {
    
    /// <summary>
    /// Numbers are matched with the native side; the misspelt member name is part of the public
    /// API.
    /// </summary>
    PC_INSPECTION = 0,
    
    PC_DATA_CAPTURE = 1,
    
    PC_AUTHENTCIATION = 2,
  }
}
