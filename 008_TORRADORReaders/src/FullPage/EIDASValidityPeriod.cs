/*
 * Fixed-layout, byte-packed pairing of an integer with a nested choice struct, used for interop
 * marshaling.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct EIDASValidityPeriod
  {
      
      public int PeriodChoice;
      
      public EIDASValidityPeriodChoice Choice;
  }
}
