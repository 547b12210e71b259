namespace Dratara.Infrastructure.Cctv.Persistance
{
    /// <summary>
    /// A camera, recorder or video-management server the program reaches through the camera
    /// driver named <see cref="Provider"/>.
    /// </summary>
    public class CctvDevice : CctvEntityBase
    {
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The name of the camera driver (its provider name).
        /// </summary>
        public string Provider { get; set; }

        public string Address { get; set; }

        public int Port { get; set; }

        public string User { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// The driver's additional parameters (see Common.CctvDeviceAdditionalParameters).
        /// </summary>
        public string AdditionalParameters { get; set; }

        public CctvAuthenticationType CctvAuthentication { get; set; }

        public string UserFriendlyName
        {
            get { return Name; }
        }

        public CctvDevice Clone()
        {
            return CloneEntity<CctvDevice>();
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
