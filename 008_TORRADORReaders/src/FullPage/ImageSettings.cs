/*
 * Byte-packed image output settings: two inline name buffers, three ints, a nested brightness
 * block and a run of single-byte switches, in the exact order that native marshaling expects.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Image settings
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct ImageSettings
  {
      
      /// <summary>
      /// Thirty-two ANSI characters inline, bytes 0 to 31; puImageBase follows at byte 32.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=32)]
      public char[] puImageName;
      
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=32)]
      public char[] puImageBase;
      
      public int puImageType;
      
      public int puIllumination;
      
      public int puQuality;
      
      /// <summary>
      /// Begins at byte 76, after the two 32-byte buffers and three ints.
      /// </summary>
      public BrightnessSettings puBrightness;
      
      /// <summary>
      /// The switches below are bytes, not bools, so each passes its raw value through without bool
      /// conversion.
      /// </summary>
      public byte puColour;
      
      public byte puSmall;
      
      public byte puNormalise;
      
      public byte puCrop;
      
      public byte puRotate;
      
      public byte puDebarrel;
      
      public byte puSharpen;
      
      public byte puScaleFullGrey;
      
      public byte puGamma;
      
      public byte puContrast;
      
      public byte puColourHue;
      
      public byte puEdgeEnhance;
      
      public byte puApplyColourMatrix;
  }
}
