/*
 * Packed settings block of two single-byte fields followed directly by an int at byte offset 2.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Image settings
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct ImageDebug
  {
      
      public byte rte;
      
      public byte puSaveImages;
      
      public int puMaxSaveImageCount;
  }
}
