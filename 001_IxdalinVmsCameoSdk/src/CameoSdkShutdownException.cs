namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents an error raised when the SDK is used while it is shut down
	/// </summary>
	public class CameoSdkShutdownException : CameoSdkException
	{
		/// <summary>
		/// Creates instance of the <see cref="CameoSdkShutdownException"/>
		/// </summary>
		/// <param name="message">The message.</param>
		public CameoSdkShutdownException(string message) : base(message)
		{
		}
	}
}
