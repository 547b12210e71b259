/*
 * Two consecutive ints, eight bytes in all, marshaled byte-packed.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct LedSettings
  {
      
      public int puDocumentStatusLedTimeout;
      
      public int unused;
  }
}
