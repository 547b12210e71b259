/*
 * Conflict view for a device. FillControls takes three snapshots: the values first loaded, the
 * user's edit and what is stored now, so the view can present all three versions.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICctvDeviceOptimisticConcurrencyView :
		IOptimisticConcurrencyView,
		ICctvDeviceOptimisticConcurrencyViewLocalizableElements {

		new ICctvDeviceOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		void FillControls(CctvDevice orginal, CctvDevice current, CctvDevice stored);
	}
}
