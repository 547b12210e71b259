/*
 * Exports a BCS Lite camera provider to MEF under the ICameraProviderFactory contract, with
 * metadata giving, for example, default port 37777, a required and validated user, and no device
 * discovery. It keeps the Dahua factory's behaviour and overrides only adapter creation, so
 * callers get BCS Lite adapters that themselves add nothing over the Dahua adapter.
 */
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Dahua;

namespace Dratara.Infrastructure.Cctv.BcsLite
{
	/// <summary>
	/// MEF matches metadata keys by exact string, and drops an export that lacks a key of
	/// ICameraProviderInfo.
	/// </summary>
	[Export(typeof(ICameraProviderFactory))
    , ExportMetadata("Name", "BCS Lite Camera Provider")
    , ExportMetadata("Description", "BCS Lite camera provider")
    , ExportMetadata("DefaultPort", 37777)
    , ExportMetadata("Model", "BCS Lite")
    , ExportMetadata("Vendor", "BCS Lite")
    , ExportMetadata("IsDiscoverableDevice", false)
    , ExportMetadata("RequiredUser", true)
    , ExportMetadata("SDKVersion", "")
    , ExportMetadata("IsUniqueProvider", false)
    , ExportMetadata("DefaultPortSsl", 0)
    , ExportMetadata("ValidateUser", true)
    , ExportMetadata("IsSelectableAuthentication", false)
    , ExportMetadata("AdditionalRtspLinkParameters", false)
    , ExportMetadata("IsPortVisible", true)
    , ExportMetadata("RtspDefaultPort", 0)
    , ExportMetadata("IsSslAdditionalParameterSupport", false)
    , ExportMetadata("IsRtspPortAdditionalParameterSupport", false)
    , ExportMetadata("IsPathAdditionalParameterSupport", false)]
	public class BcsLiteCameraProviderFactory
		: DahuaCameraProviderFactory
	{
		/// <summary>
		/// Builds a fresh adapter on every call instead of handing out a shared one.
		/// </summary>
		public override ICameraAdapter CreateAdapter()
		{
			return new BcsLiteCameraAdapter();
		}

	}
}
