/*
 * Packed RF initialisation settings: three ints and a one-byte bool, 13 bytes in total.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// RF Settings
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct RFInitSettings
  {
      
      public int puCOMPort;
      
      public int puCOMTimeoutMilliseconds;
      
      public int puDisconnectBehaviour;
      
      /// <summary>
      /// I1 makes this a single byte at offset 12.
      /// </summary>
      [MarshalAs(UnmanagedType.I1)]
      public bool puPowerOffAntennaBetweenReads;
  }
}
