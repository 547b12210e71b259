/*
 * Exports this provider under the `ICameraProviderFactory` contract so the host can find it
 * through System.ComponentModel.Composition. The host can read its settings from the export
 * metadata without creating an instance. `CreateAdapter` returns a fresh, unconnected
 * `HanwhaCameraAdapter` on every call, and that adapter must be logged in before use. The instance
 * properties return fixed values of their own, and those are read separately from the metadata.
 */
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Infrastructure.Cctv.Hanwha
{
    /// <summary>
    /// Each metadata pair becomes an entry in the export's metadata dictionary; the key strings
    /// must match the names the importing side reads.
    /// </summary>
    [Export(typeof(ICameraProviderFactory))]
    [ExportMetadata("Name", "Hanwha Camera Provider")]
    [ExportMetadata("Vendor", "Hanhwa")]
    [ExportMetadata("Model", "Hanwha")]
    [ExportMetadata("Description", "Hanwha camera provider")]
    [ExportMetadata("SDKVersion", "2.0")]
    [ExportMetadata("IsUniqueProvider", false)]
    [ExportMetadata("DefaultPort", 1)]
    [ExportMetadata("DefaultPortSsl", 0)]
    [ExportMetadata("IsDiscoverableDevice", false)]
    [ExportMetadata("RequiredUser", true)]
    [ExportMetadata("ValidateUser", true)]
    [ExportMetadata("IsSelectableAuthentication", false)]
    [ExportMetadata("AdditionalRtspLinkParameters", false)]
    [ExportMetadata("IsPortVisible", false)]
    [ExportMetadata("RtspDefaultPort", 558)]
    [ExportMetadata("IsSslAdditionalParameterSupport", true)]
    [ExportMetadata("IsRtspPortAdditionalParameterSupport", true)]
    [ExportMetadata("IsPathAdditionalParameterSupport", false)]
    public class HanwhaCameraProviderFactory : ICameraProviderFactory, ICameraProviderInfo
    {
        public ICameraAdapter CreateAdapter()
        {
            // Adapters share no state; each one gets its own web client when its `Login` runs.
            return new HanwhaCameraAdapter();
        }

        public string Name { get; private set; }
        public string Vendor { get; private set; }
        public string Model { get; private set; }
        public string Description { get; private set; }
        public string SDKVersion { get; private set; }
        public bool IsUniqueProvider => false;

        public int DefaultPort => 9999;

        public int DefaultPortSsl => 0;

        public int RtspDefaultPort => 554;

        public bool IsDiscoverableDevice => false;

        public bool RequiredUser => true;

        public bool ValidateUser => true;

        public bool IsSelectableAuthentication => false;

        public bool IsPortVisible => false;

        public bool IsSslAdditionalParameterSupport => true;

        public bool IsRtspPortAdditionalParameterSupport => true;

        public bool IsPathAdditionalParameterSupport => false;

        public bool AdditionalRtspLinkParameters => false;
    }
}
