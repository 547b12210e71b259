using System;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents an error of the SDK
	/// </summary>
	public class CameoSdkException : Exception
	{
		/// <summary>
		/// Creates instance of the <see cref="CameoSdkException"/>
		/// </summary>
		/// <param name="message">The message.</param>
		public CameoSdkException(string message) : base(message)
		{
		}

		/// <summary>
		/// Creates instance of the <see cref="CameoSdkException"/>
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="innerException">The inner exception.</param>
		public CameoSdkException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
