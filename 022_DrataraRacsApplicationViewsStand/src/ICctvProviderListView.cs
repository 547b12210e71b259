/*
 * Dialog for choosing a camera provider. FillControls loads the available provider descriptions,
 * and SelectedProviderInfo reads back the user's choice.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Infrastructure.Cctv.Common;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICctvProviderListView :
		IDialog,
		ICctvProviderListViewLocalizableElements {

		new ICctvProviderListViewEvents EventsHandler { get; set; }

		void FillControls(ICameraProviderInfo[] providers);

		ICameraProviderInfo SelectedProviderInfo { get; }
	}
}
