/*
 * Creates Tiandy camera adapters and declares fixed connection settings for them: default port
 * 3000, zero for the SSL and RTSP default ports, no device discovery, and a user that is required
 * and validated.
 */
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Tiandy
{
    /// <summary>
    /// Factory of the Tiandy adapter; the brand drivers export their own factories derived from it.
    /// </summary>
    public class TiandyCameraProviderFactory : ICameraProviderFactory, ICameraProviderInfo
    {
        /// <summary>
        /// Virtual so a derived brand factory can return its own adapter; each call gives a new
        /// adapter, and adapters share no login.
        /// </summary>
        public virtual ICameraAdapter CreateAdapter()
        {
            return new TiandyCameraAdapter();
        }

        public string Name { get; private set; }
        public string Vendor { get; private set; }
        public string Model { get; private set; }
        public string Description { get; private set; }
        public string SDKVersion { get; private set; }
        public bool IsUniqueProvider => false;
        public int DefaultPort => 3000;
        public int DefaultPortSsl => 0;
        public int RtspDefaultPort => 0;
        public bool IsDiscoverableDevice => false;
        public bool RequiredUser => true;
        public bool ValidateUser => true;
        public bool IsSelectableAuthentication => false;
        public bool AdditionalRtspLinkParameters => false;
        public bool IsPortVisible => true;
        public bool IsSslAdditionalParameterSupport => false;
        public bool IsRtspPortAdditionalParameterSupport => false;
        public bool IsPathAdditionalParameterSupport => false;
    }
}
