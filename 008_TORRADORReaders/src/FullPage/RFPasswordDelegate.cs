namespace TORRADOR.Readers.FullPage
{
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// RF Password provider 
  /// </summary>
  
  public delegate bool RFPasswordDelegate(ref TORRADOR.Readers.Modules.RF.RFAccessControlPasswords aPasswordsInOut, TORRADOR.Readers.Modules.RF.AllowedPasswordMethods aAllowedPasswordMethods, ref TORRADOR.Readers.Modules.RF.AccessControlPasswordMethod aPasswordMethodOut, [MarshalAs(UnmanagedType.I1)] ref bool aChipRemovedFromFieldOut);
}
