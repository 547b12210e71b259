/*
 * Registers the RTSP adapter with MEF as an ICameraProviderFactory and describes its connection
 * options. The Export and ExportMetadata attributes let a composition host list the provider and
 * read its settings as metadata, while CreateAdapter returns a new RtspCameraAdapter on each call,
 * so every connection keeps its own URI, channels and players. Most metadata values are repeated
 * as constant properties for code holding the instance.
 */
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Infrastructure.Cctv.RtspCamera
{
  [Export(typeof(ICameraProviderFactory))]
  [ExportMetadata("Name", "RTSP")]
  [ExportMetadata("Vendor", "RTSP")]
  [ExportMetadata("Model", "RTSP")]
  [ExportMetadata("Description", "Real Time Streaming Protocol")]
  [ExportMetadata("SDKVersion", "1.0")]
  [ExportMetadata("IsUniqueProvider", false)]
  [ExportMetadata("DefaultPort", 554)]
  [ExportMetadata("DefaultPortSsl", 554)]
  [ExportMetadata("IsDiscoverableDevice", false)]
  [ExportMetadata("RequiredUser", true)]
  [ExportMetadata("ValidateUser", false)]
  [ExportMetadata("IsSelectableAuthentication", false)]
  [ExportMetadata("AdditionalRtspLinkParameters", true)]
  [ExportMetadata("IsPortVisible", true)]
  [ExportMetadata("RtspDefaultPort", 0)] 
  [ExportMetadata("IsSslAdditionalParameterSupport", false)]
  [ExportMetadata("IsRtspPortAdditionalParameterSupport", false)]
  [ExportMetadata("IsPathAdditionalParameterSupport", false)]
  public class RtspCameraProviderFactory: ICameraProviderFactory, ICameraProviderInfo
  {
    public ICameraAdapter CreateAdapter()
    {
      return new RtspCameraAdapter();
    }

    /// <summary>
    /// These private setters are never called in this class, so the five text properties read null;
    /// their values appear only in the export metadata.
    /// </summary>
    public string Name { get; private set; }
    public string Vendor { get; private set; }
    public string Model { get; private set; }
    public string Description { get; private set; }
    public string SDKVersion { get; private set; }
    public bool IsUniqueProvider => false;
    /// <summary>
    /// 554 is the port RtspCameraAdapter leaves out of the URI it builds; any other port is written
    /// after the host.
    /// </summary>
    public int DefaultPort => 554;
    public int DefaultPortSsl => 554;
    public int RtspDefaultPort => 0;
    public bool IsDiscoverableDevice => false;
    public bool RequiredUser => true;
    public bool ValidateUser => false;
    public bool IsSelectableAuthentication => false;
    public bool AdditionalRtspLinkParameters => true;
    public bool IsPortVisible => true;
    public bool IsSslAdditionalParameterSupport => false;
    public bool IsRtspPortAdditionalParameterSupport => false;
    public bool IsPathAdditionalParameterSupport => false;
  }
}
