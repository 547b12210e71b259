namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Specifies the result of startup.
	/// </summary>
	public enum StartupResult
	{
		/// <summary>
		/// The Client API started successfully.
		/// </summary>
		Ok,

		/// <summary>
		/// Provided user login credentials are wrong.
		/// </summary>
		WrongUserOrPassword,

		/// <summary>
		/// Access to the server is possible only within a specific schedule. Accessing the server outside this schedule is not allowed.
		/// </summary>
		WrongSchedule,

		/// <summary>
		/// The maximum number of clients logged on to the server simultaneously is reached.
		/// </summary>
		MaxClientsReached,

		/// <summary>
		/// Feature does not match the license in order to connect to the server instance.
		/// Check details requested for licensed client features in the Configuration Client.
		/// </summary>
		LicenseFeatureFailure,

		/// <summary>
		/// Authentication is disabled.
		/// </summary>
		AuthenticationDisabled,

		/// <summary>
		/// There was an unknown authentication error.
		/// </summary>
		UnknownAuthenticationError,

		/// <summary>
		/// Required four eyes authentication is not performed, because the current operator does not have permissions to activate.
		/// </summary>
		FourEyesRequired,
	
		/// <summary>
		/// Configuration is missing on the server. The configuration could not be loaded.
		/// The application has to be restarted.
		/// </summary>
		NoConfigAvailable,

		/// <summary>
		/// Multiple simultaneous logons of operators are not allowed.
		/// </summary>
		MultipleLogonOfOperatorsDenied,

		/// <summary>
		/// A SSH tunnel between configuration server and device is not available.
		/// </summary>
		SshTunnelUnavailable,

		/// <summary>
		/// An authentication attempt at the SSH tunnel failed.
		/// </summary>
		SshClientAuthenticationFailed,

		/// <summary>
		/// The operator denies access to his or her computer by external users.
		/// </summary>
		RemoteAccessDenied,

		/// <summary>
		/// The login is deactivated due to the fact that the user is logged in at least two times while being offline (detaching Remote Client from Enterprise Management Server).
		/// </summary>
		OfflineLoginDisabled,

		/// <summary>
		/// The password has been entered wrongly too many times.
		/// </summary>
		WrongPasswordTooManyTimes,

		/// <summary>
		/// The user account is disabled and cannot be used to log on.
		/// </summary>
		UserAccountIsDisabled,

		/// <summary>
		/// The password for the user account has expired and must be changed at next logon.
		/// </summary>
		UserMustChangePassword,

		/// <summary>
		/// The password for the user account has expired and must be changed in order to logon successfully.
		/// </summary>
		PasswordHasExpired,
	}
}
