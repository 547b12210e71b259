namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// A line-by-line break down of an ICAO's data.
  /// 
  /// Start positions are on a zero offset (ie zeroeth char = 0)
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct IcaoFields
  {
      
      /// <summary>
      /// Start positions are zero-based, so start 5 with len 9 covers characters 5 to 13 of the
      /// line.
      /// </summary>
      public int line;
      
      public int start;
      
      public int len;
      
      /// <summary>
      /// Check-digit position on the same line.
      /// </summary>
      public int cs;
      
      public int posnOverallCs;
  }
}
