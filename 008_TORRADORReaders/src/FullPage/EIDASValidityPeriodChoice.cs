/*
 * Sequential layout places both fields one after the other, so ExpiryDate and PeriodRange occupy
 * separate bytes and do not overlap.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct EIDASValidityPeriodChoice
  {
      
      /// <summary>
      /// Nine single-byte ANSI characters stored inline, filling bytes 0 to 8.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst=9)]
      public char[] ExpiryDate;
      
      public EIDASPeriodRange PeriodRange;
  }
}
