/*
 * Declares one P/Invoke entry into the native reader library that registers three callback
 * delegates, passed as MulticastDelegate, using the Cdecl calling convention.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.Interop
{
	class AuthenticationInterop
	{
		#region Low Level API

		[DllImport("TORRADORReaderHighLevelAPI", EntryPoint = "TORRADORReader_SetAuthenticationCallbacks", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		internal static extern ErrorCode SetAuthenticationCallbacks(MulticastDelegate aImageCallback, MulticastDelegate aResultCallback, MulticastDelegate aImageCallbackEx);
		#endregion
	}
}
