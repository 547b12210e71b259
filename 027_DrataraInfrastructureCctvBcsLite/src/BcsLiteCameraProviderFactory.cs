using System.ComponentModel.Composition;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Dahua;

namespace Dratara.Infrastructure.Cctv.BcsLite
{
	/// <summary>
	/// MEF matches metadata keys by exact string, so keep each key's spelling as it stands.
	/// </summary>
	[Export(typeof(ICameraProviderFactory))
    , ExportMetadata("Name", "BCS Lite Camera Provider")
    , ExportMetadata("Description", "BCS Lite camera provider")
    , ExportMetadata("DefaultPort", 37777)
    , ExportMetadata("Model", "BCS Lite")
    , ExportMetadata("Producent", "BCS Lite")
    , ExportMetadata("IsDiscoveryableDevice", false)
    , ExportMetadata("ReqiuredUser", true)
    , ExportMetadata("SDKVersion", "")]
	public class BcsLiteCameraProviderFactory
		: DahuaCameraProviderFactory
	{
		/// <summary>
		/// Only the adapter type is overridden; everything else comes from the Dahua factory.
		/// </summary>
		public override ICameraAdapter CreateAdapter()
		{
			return new BcsLiteCameraAdapter();
		}

	}
}
