/*
 * Master-details screen for devices, with a typed events handler and a switch for the
 * organizations tab.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICctvDeviceMasterDetailsView :
		IMasterDetailsView,
		ICctvDeviceMasterDetailsViewLocalizableElements {

		new ICctvDeviceMasterDetailsViewEvents EventsHandler { get; set; }

		void ToggleOranizationsTab(bool enable);
	}
}
