/*
 * Packed OCR user options: two ints, two single bytes and four one-byte bools, 14 bytes in all.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct OCRUserSettings
  {
      
      public int context;
      
      public int useSpaceChars;
      
      /// <summary>
      /// Bytes rather than chars, so each is passed as a raw single byte at offsets 8 and 9.
      /// </summary>
      public byte spaceChar;
      
      public byte badChar;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool saveThreshImages;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool accuracy;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool visaLabelCheck;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool despeckleCodelineImage;
  }
}
