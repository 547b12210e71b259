/*
 * Master-details screen for control commands that only swaps in a typed events handler.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandMasterDetailsView :
		IMasterDetailsView,
		IControlCommandMasterDetailsViewLocalizableElements {

		new IControlCommandMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
