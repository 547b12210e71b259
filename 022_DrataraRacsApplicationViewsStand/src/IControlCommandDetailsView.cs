/*
 * Details pane for a control command, filled from one entity through FillControls and wired to a
 * typed events handler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandDetailsView :
		IDetailsView,
		IControlCommandDetailsViewLocalizableElements {

		new IControlCommandDetailsViewEvents EventsHandler { get; set; }
		void FillControls(ControlCommand controlCommand);
	}
}
