/*
 * Conflict view for control commands. FillControls receives the originally loaded command, the
 * edited one and the stored one, so all three can be compared.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface IControlCommandOptimisticConcurrencyView :
		IOptimisticConcurrencyView,
		IControlCommandOptimisticConcurrencyViewLocalizableElements {

		new IControlCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		void FillControls(ControlCommand orginal, ControlCommand current, ControlCommand stored);
	}
}
