/*
 * Packed block of four ints followed by the float dpmm, twenty bytes in all.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Photo Settings
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct PhotoSettings
  {
      
      public int width;
      
      public int height;
      
      public int bottom;
      
      public int left;
      
      public float dpmm;
  }
}
