/*
 * Managed record of one plugin result, holding its feature type, region, feature and part
 * counters, the data with its format, and the feature and field names.
 */
namespace TORRADOR.Readers.FullPage
{
  /// <summary>
  /// Stores the information from a plugin 
  /// </summary>
  public struct PluginData
  {
      
      public PluginID puFeatureTypeID;
      
      public Region puFeatureRegion;
      
      public int puFeatureNum;
      
      public int puTotalFeatures;
      
      public int puPartNum;
      
      public int puTotalParts;
      
      public DataFormat puDataFormat;
      
      /// <summary>
      /// Typed as object, so reading it needs a cast; puDataFormat is stored next to it, but
      /// nothing here makes the two agree.
      /// </summary>
      public object puData;
      
      public int puECINumber;
      
      public string puFeatureName;
      
      public string puFieldName;
  }
}
