/*
 * Registers an EVOS camera provider with MEF under the ICameraProviderFactory contract; it
 * inherits the Tiandy factory's behaviour and overrides only adapter creation, so callers get EVOS
 * adapters.
 */
using System.ComponentModel.Composition;

using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Tiandy;

namespace Dratara.Infrastructure.Cctv.Evos
{
    /// <summary>
    /// MEF publishes these key/value pairs with the export, so importers can read the EVOS
    /// defaults, such as port 3000, no SSL port and no device discovery.
    /// </summary>
    [Export(typeof(ICameraProviderFactory)), ExportMetadata("Name", "EVOS Camera Provider"), ExportMetadata("Vendor", "EVOS"), ExportMetadata("Model", "EVOS"), ExportMetadata("Description", "EVOS camera provider"), ExportMetadata("SDKVersion", "4.5.0.1"), ExportMetadata("IsUniqueProvider", false), ExportMetadata("DefaultPort", 3000), ExportMetadata("DefaultPortSsl", 0), ExportMetadata("IsDiscoverableDevice", false), ExportMetadata("RequiredUser", true), ExportMetadata("ValidateUser", true), ExportMetadata("IsSelectableAuthentication", false), ExportMetadata("AdditionalRtspLinkParameters", false), ExportMetadata("IsPortVisible", true), ExportMetadata("RtspDefaultPort", 0), ExportMetadata("IsSslAdditionalParameterSupport", false), ExportMetadata("IsRtspPortAdditionalParameterSupport", false), ExportMetadata("IsPathAdditionalParameterSupport", false)]
    public class EvosCameraProviderFactory : TiandyCameraProviderFactory
    {
        /// <summary>
        /// Each call returns a new adapter instance rather than a shared one.
        /// </summary>
        public override ICameraAdapter CreateAdapter()
        {
            return new EvosCameraAdapter();
        }
    }
}
