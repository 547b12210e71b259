/*
 * Exposes a Milestone ONVIF bridge camera provider to MEF composition as an
 * ICameraProviderFactory, with descriptive metadata on the class and matching fixed capability
 * values in its properties. Consumers can read the exported metadata without instantiating the
 * class, then call CreateAdapter to get ONVIF adapters.
 */
using Dratara.Infrastructure.Cctv.Onvif;
using Dratara.Infrastructure.Cctv.Common;

using System.ComponentModel.Composition;


namespace Dratara.Infrastructure.Cctv.MilestoneOnvif
{
  /// <summary>
  /// The metadata attributes repeat the constant values returned by the getters below, for example
  /// DefaultPort 580 and the discovery and user flags. Changing one without the other leaves MEF
  /// metadata readers and property readers seeing different values.
  /// </summary>
  [Export(typeof(ICameraProviderFactory))]
  [ExportMetadata("Name", "Milestone ONVIF Bridge Camera Provider")]
  [ExportMetadata("Vendor", "Onvif")]
  [ExportMetadata("Model", "Onvif")]
  [ExportMetadata("Description", "Milestone ONVIF Bridge Camera Provider")]
  [ExportMetadata("SDKVersion", "1.0")]
  [ExportMetadata("IsUniqueProvider", false)]
  [ExportMetadata("DefaultPort", 580)]
  [ExportMetadata("DefaultPortSsl", 0)]
  [ExportMetadata("IsDiscoverableDevice", true)]
  [ExportMetadata("RequiredUser", true)]
  [ExportMetadata("ValidateUser", true)]
  [ExportMetadata("IsSelectableAuthentication", false)]
  [ExportMetadata("AdditionalRtspLinkParameters", false)]
  [ExportMetadata("IsPortVisible", true)]
  [ExportMetadata("RtspDefaultPort", 0)]
  [ExportMetadata("IsSslAdditionalParameterSupport", false)]
  [ExportMetadata("IsRtspPortAdditionalParameterSupport", false)]
  [ExportMetadata("IsPathAdditionalParameterSupport", false)]
  public class MilestoneOnvifCameraProviderFactory : ICameraProviderFactory, ICameraProviderInfo
  {
    /// <summary>
    /// Every call constructs a fresh OnvifCameraAdapter. The factory keeps no reference to it and
    /// holds no shared state, so each adapter is independent of earlier ones.
    /// </summary>
    public ICameraAdapter CreateAdapter()
    {
      return new OnvifCameraAdapter();
    }

    /// <summary>
    /// These five properties have private setters that nothing in this class assigns.
    /// </summary>
    public string Name { get; private set; }
    public string Vendor { get; private set; }
    public string Model { get; private set; }
    public string Description { get; private set; }
    public string SDKVersion { get; private set; }
    public bool IsUniqueProvider { get { return false; } }
    public int DefaultPort { get { return 580; } }
    public int DefaultPortSsl { get { return 0; } }
    public int RtspDefaultPort { get { return 0; } }
    public bool IsDiscoverableDevice { get { return true; } }
    public bool RequiredUser { get { return true; } }
    public bool ValidateUser { get { return true; } }
    public bool IsSelectableAuthentication { get { return false; } }
    public bool AdditionalRtspLinkParameters { get { return false; } }
    public bool IsPortVisible { get { return true; } }
    public bool IsSslAdditionalParameterSupport { get { return false; } }
    public bool IsRtspPortAdditionalParameterSupport { get { return false; } }
    public bool IsPathAdditionalParameterSupport { get { return false; } }
  }
}
