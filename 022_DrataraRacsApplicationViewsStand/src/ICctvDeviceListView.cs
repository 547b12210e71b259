/*
 * List view for devices. The presenter pushes the whole device array through FillControls and
 * receives list commands through the typed EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICctvDeviceListView :
		IListView,
		ICctvDeviceListViewLocalizableElements {

		new ICctvDeviceListViewEvents EventsHandler { get; set; }

		void FillControls(CctvDevice[] cctvDevices);
	}
}
