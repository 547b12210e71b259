/*
 * Groups the RF initialisation and processing settings into one packed block, initialisation
 * first; this nesting order fixes the native layout.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// RFID for .NET Settings
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct RFIDSettings
  {
      
      public RFInitSettings puRFInitSettings;
      
      public RFProcessSettings puRFProcessSettings;
  }
}
