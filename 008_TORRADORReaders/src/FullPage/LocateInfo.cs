/*
 * Packed region record whose position and size fields are unsigned.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Locate Information
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct LocateInfo
  {
      
      /// <summary>
      /// Unsigned, so a negative coordinate cannot be represented.
      /// </summary>
      public uint left;
      
      public uint top;
      
      public uint width;
      
      public uint height;
      
      public uint rotation;
      
      public DataType imageSource;
  }
}
