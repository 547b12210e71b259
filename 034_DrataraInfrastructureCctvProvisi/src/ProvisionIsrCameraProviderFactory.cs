/*
 * Exposes a camera provider factory to MEF composition under a set of descriptive metadata, so an
 * importer can find it among other ICameraProviderFactory exports. The factory takes its other
 * behaviour from IpoxCameraProviderFactory and overrides only adapter creation.
 */
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.ProvisionIsr
{
    /// <summary>
    /// Each ExportMetadata pair travels with the export, so an importer can read values such as
    /// DefaultPort 80 or RequiredUser true along with the factory.
    /// </summary>
    [Export(typeof(ICameraProviderFactory))]
    [ExportMetadata("Name", "Provision ISR Camera Provider")]
    [ExportMetadata("Vendor", "Provision ISR")]
    [ExportMetadata("Model", "Provision ISR")]
    [ExportMetadata("Description", "Provision ISR camera provider (HTTP API Protocol - www.ipc.com v.10)")]
    [ExportMetadata("SDKVersion", "1.8")]
    [ExportMetadata("IsUniqueProvider", false)]
    [ExportMetadata("DefaultPort", 80)]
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
    public class ProvisionIsrCameraProviderFactory : Ipox.IpoxCameraProviderFactory
    {
        #region Overrides
        /// <summary>
        /// Each call builds a fresh adapter, so no two callers share an instance.
        /// </summary>
        public override ICameraAdapter CreateAdapter()
        {
            var rc = new ProvisionIsrCameraAdapter();
            return rc;
        }
        #endregion
    }
}
