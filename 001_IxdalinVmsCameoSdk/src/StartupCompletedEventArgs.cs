using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides information about the result of the asynchronous operation started by the <see cref="ICameoSdk.StartupAsync"/> method.
	/// </summary>
	public class StartupCompletedEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the <see cref="StartupCompletedEventArgs">StartupCompletedEventArgs</see> class.
		/// </summary>
		/// <param name="startupResult">Result of Client API startup</param>
		public StartupCompletedEventArgs(StartupResult startupResult)
		{
			// Handlers should check this value rather than assume success, because a completed
			// startup can still report a refusal such as WrongUserOrPassword.
			this.StartupResult = startupResult;
		}

		/// <summary>
		/// Gets a result in the form of a <see cref="StartupResult"/> value.
		/// </summary>
		public StartupResult StartupResult { get; private set; }
	}
}
