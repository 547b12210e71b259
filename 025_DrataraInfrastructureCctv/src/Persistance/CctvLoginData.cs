namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// What a camera adapter needs to log in to a CCTV device
    /// </summary>
    public class CctvLoginData
    {
        /// <summary>
        /// Gets or sets the device address (host name or IP address).
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the device port.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the driver's additional parameters: the text of
        /// <see cref="Common.CctvDeviceAdditionalParameters"/>, or the RTSP link path.
        /// </summary>
        public string AdditionalParameters { get; set; }

        /// <summary>
        /// Gets or sets the authentication type.
        /// </summary>
        public CctvAuthenticationType CctvAuthentication { get; set; }
    }
}
