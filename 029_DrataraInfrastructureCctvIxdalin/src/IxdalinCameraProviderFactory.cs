/*
 * Registers the Ixdalin VMS provider with MEF as an ICameraProviderFactory and describes what it
 * supports in two ways: as export metadata, which can be read without creating the class, and as
 * ICameraProviderInfo properties on an instance. CreateAdapter hands callers the adapter.
 */
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.Ixdalin
{
    /// <summary>
    /// Each ExportMetadata key and value travels with the export, so importers can inspect them
    /// before constructing the factory.
    /// </summary>
    [Export(typeof(ICameraProviderFactory))]
    [ExportMetadata("Name", "Ixdalin VMS Camera Provider")]
    [ExportMetadata("Vendor", "Ixdalin")]
    [ExportMetadata("Model", "Ixdalin")]
    [ExportMetadata("Description", "Ixdalin Video Management System")]
    [ExportMetadata("SDKVersion", "1.4.0.0")]
    [ExportMetadata("IsUniqueProvider", true)]
    [ExportMetadata("DefaultPort", 0)]
    [ExportMetadata("DefaultPortSsl", 0)]
    [ExportMetadata("IsDiscoverableDevice", false)]
    [ExportMetadata("RequiredUser", true)]
    [ExportMetadata("ValidateUser", true)]
    [ExportMetadata("IsSelectableAuthentication", false)]
    [ExportMetadata("AdditionalRtspLinkParameters", false)]
    [ExportMetadata("IsPortVisible", false)]
    [ExportMetadata("RtspDefaultPort", 0)]
    [ExportMetadata("IsSslAdditionalParameterSupport", false)]
    [ExportMetadata("IsRtspPortAdditionalParameterSupport", false)]
    [ExportMetadata("IsPathAdditionalParameterSupport", true)]
    public class IxdalinCameraProviderFactory : ICameraProviderFactory, ICameraProviderInfo
    {
        /// <summary>
        /// Virtual so a subclass can supply a different adapter.
        /// </summary>
        public virtual ICameraAdapter CreateAdapter()
        {
            // Hands out the adapter's static Instance rather than calling a constructor.
            return IxdalinCameraAdapter.Instance;
        }
        public string Name { get; private set; }
        public string Vendor { get; private set; }
        public string Model { get; private set; }
        public string Description { get; private set; }
        public string SDKVersion { get; private set; }
        /// <summary>
        /// Fixed capability values; callers reading a factory instance get these expression-bodied
        /// results, not the export metadata.
        /// </summary>
        public bool IsUniqueProvider => true;
        public int DefaultPort => 37777;
        public int DefaultPortSsl => 0;
        public int RtspDefaultPort => 0;
        public bool IsDiscoverableDevice => false;
        public bool RequiredUser => true;
        public bool ValidateUser => true;
        public bool IsSelectableAuthentication => false;
        public bool IsPortVisible => false;
        public bool IsSslAdditionalParameterSupport => false;
        public bool IsRtspPortAdditionalParameterSupport => false;
        public bool IsPathAdditionalParameterSupport => true;
        public bool AdditionalRtspLinkParameters => false;
    }
}
