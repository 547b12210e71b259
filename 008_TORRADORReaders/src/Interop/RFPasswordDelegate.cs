/*
 * Native cdecl callback given the allowed password methods; its ref parameters let it update the
 * access-control passwords, the chosen method and the chip-removed flag for native code, and it
 * returns a one-byte bool.
 */
using System;
using System.Runtime.InteropServices;
using static TORRADOR.Readers.Modules.RF;

namespace TORRADOR.Readers.Interop
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    internal delegate Boolean RFPasswordDelegate(IntPtr aParam, Int32 aSequenceNum, ref RFAccessControlPasswords aPasswordsInOut, AllowedPasswordMethods aAllowedPasswordMethods, ref AccessControlPasswordMethod aPasswordMethodOut, [MarshalAs(UnmanagedType.I1)] ref Boolean aChipRemovedFromFieldOut);
}
