/*
 * Registers a MEF-exported camera provider factory for BCS Line devices that inherits the Dahua
 * factory and changes only the adapter it creates. Its export metadata describes the provider to
 * anything importing ICameraProviderFactory: default port 37777, SSL and RTSP default ports of 0,
 * a visible port, a required and validated user, no device discovery and no additional RTSP, SSL
 * or path parameters.
 */
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Dahua;

namespace Dratara.Infrastructure.Cctv.BcsLine
{
    [Export(typeof(ICameraProviderFactory))]
    [ExportMetadata("Name", "BCS Line Camera Provider")]
    [ExportMetadata("Vendor", "BCS")]
    [ExportMetadata("Model", "BCS Line")]
    [ExportMetadata("Description", "BCS Line camera provider")]
    [ExportMetadata("SDKVersion", "")]
    [ExportMetadata("IsUniqueProvider", false)]
    [ExportMetadata("DefaultPort", 37777)]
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
    public class BcsLineCameraProviderFactory : DahuaCameraProviderFactory
    {
        /// <summary>
        /// Overrides the Dahua factory so callers receive a BcsLineCameraAdapter, which adds no
        /// members to the Dahua adapter.
        /// </summary>
        public override ICameraAdapter CreateAdapter()
        {
            return new BcsLineCameraAdapter();
        }
    }
}
