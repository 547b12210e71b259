/*
 * Exports a camera provider factory through MEF as ICameraProviderFactory, with metadata giving
 * its name, vendor, model, ports and supported options. It inherits UniviewCameraProviderFactory
 * and overrides only adapter creation, so all other behaviour comes from the base factory.
 */
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Uniview;

namespace Dratara.Infrastructure.Cctv.BcsPoint
{
    /// <summary>
    /// MEF importers can read each ExportMetadata pair as export metadata without creating the
    /// factory.
    /// </summary>
    [Export(typeof(ICameraProviderFactory))]
    [ExportMetadata("Name", "BCS Point Camera Provider")]
    [ExportMetadata("Vendor", "BCS")]
    [ExportMetadata("Model", "BCS Point")]
    [ExportMetadata("Description", "BCS Point camera provider")]
    [ExportMetadata("SDKVersion", "2.6.0.0")]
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
    public class BcsPointCameraProviderFactory : UniviewCameraProviderFactory
    {
        /// <summary>
        /// Builds a new BcsPointCameraAdapter on every call in place of the base factory's adapter.
        /// </summary>
        public override ICameraAdapter CreateAdapter()
        {
            return new BcsPointCameraAdapter();
        }
    }
}
