/*
 * Registers the Ipox camera provider with MEF as an ICameraProviderFactory and describes it in two
 * ways: through export metadata and through ICameraProviderInfo properties. A host can read the
 * metadata to choose a provider before any instance exists, then call CreateAdapter on the factory
 * to get the adapter that does the camera work. The port and capability properties take no input
 * and return fixed constants, so the factory's answers never vary between instances.
 */
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Ipox
{
    /// <summary>
    /// The port and flag metadata values repeat the constants returned by the properties of the
    /// same name below, for example DefaultPort is 8080 in both places, so changing one without the
    /// other makes metadata readers and instance readers disagree.
    /// </summary>
    [Export(typeof(ICameraProviderFactory))]
    [ExportMetadata("Name", "Ipox Camera Provider")]
    [ExportMetadata("Vendor", "Ipox")]
    [ExportMetadata("Model", "Ipox")]
    [ExportMetadata("Description", "Ipox camera provider (HTTP API Protocol - www.ipc.com v.10)")]
    [ExportMetadata("SDKVersion", "1.5")]
    [ExportMetadata("IsUniqueProvider", false)]
    [ExportMetadata("DefaultPort", 8080)]
    [ExportMetadata("DefaultPortSsl", 0)]
    [ExportMetadata("IsDiscoverableDevice", false)]
    [ExportMetadata("RequiredUser", true)]
    [ExportMetadata("ValidateUser", true)]
    [ExportMetadata("IsSelectableAuthentication", false)]
    [ExportMetadata("AdditionalRtspLinkParameters", false)]
    [ExportMetadata("IsPortVisible", true)]
    [ExportMetadata("RtspDefaultPort", 0)]
    [ExportMetadata("IsSslAdditionalParameterSupport", false)]
    [ExportMetadata("IsRtspPortAdditionalParameterSupport", false)]
    [ExportMetadata("IsPathAdditionalParameterSupport", false)]
    public class IpoxCameraProviderFactory : ICameraProviderFactory, ICameraProviderInfo
    {
        /// <summary>
        /// Virtual so a subclass can supply another adapter; each call builds a fresh
        /// IpoxCameraAdapter, so callers never share one adapter through this factory.
        /// </summary>
        public virtual ICameraAdapter CreateAdapter()
        {
            return new IpoxCameraAdapter();
        }
        public string Name { get; private set; }

        public string Vendor { get; private set; }

        public string Model { get; private set; }

        public string Description { get; private set; }

        public string SDKVersion { get; private set; }

        public bool IsUniqueProvider
        {
            get
            {
                return false;
            }
        }

        public int DefaultPort
        {
            get
            {
                return 8080;
            }
        }

        public int DefaultPortSsl
        {
            get
            {
                return 0;
            }
        }

        public int RtspDefaultPort
        {
            get
            {
                return 0;
            }
        }

        public bool IsDiscoverableDevice
        {
            get
            {
                return false;
            }
        }

        public bool RequiredUser
        {
            get
            {
                return true;
            }
        }

        public bool ValidateUser
        {
            get
            {
                return true;
            }
        }

        public bool IsSelectableAuthentication
        {
            get
            {
                return false;
            }
        }

        public bool IsPortVisible
        {
            get
            {
                return true;
            }
        }

        public bool IsSslAdditionalParameterSupport
        {
            get
            {
                return false;
            }
        }

        public bool IsRtspPortAdditionalParameterSupport
        {
            get
            {
                return false;
            }
        }

        public bool IsPathAdditionalParameterSupport
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This flag and the three Is...AdditionalParameterSupport flags all return false, matching
        /// their metadata.
        /// </summary>
        public bool AdditionalRtspLinkParameters
        {
            get
            {
                return false;
            }
        }
    }
}
