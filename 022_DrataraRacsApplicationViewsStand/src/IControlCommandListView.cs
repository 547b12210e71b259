/*
 * Control command list view. The presenter loads all commands as one array and handles list
 * commands through the typed handler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandListView :
		IListView,
		IControlCommandListViewLocalizableElements {

		new IControlCommandListViewEvents EventsHandler { get; set; }
		void FillControls(ControlCommand[] controlCommands);
	}
}
