/*
 * Byte-packed permission data: two unsigned counts, six one-byte bools and three fixed
 * 100-character ANSI strings, 314 bytes in total.
 */
namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// Permission list information
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
  public partial struct PermissionList
  {
      
      public uint MaxAdditionalSpecific;
      
      public uint ActiveGroupListCount;
      
      /// <summary>
      /// I1 makes each bool one byte, so the six flags fill bytes 8 to 13.
      /// </summary>
      [MarshalAs(UnmanagedType.I1)]
      public bool Inspection;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool Readerless;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool DataCapture;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool Authentication;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool CommericalApplication;
      
      [MarshalAs(UnmanagedType.I1)]
      public bool LicenseFileLoaded;
      
      /// <summary>
      /// ByValTStr reserves 100 characters inline, one of them for the terminator, so a longer
      /// string is cut to 99. The three strings start at bytes 14, 114 and 214.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst=100)]
      public string CustomerNumber;
      
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst=100)]
      public string ComputerName;
      
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst=100)]
      public string ExpiryDate;
  }
}
