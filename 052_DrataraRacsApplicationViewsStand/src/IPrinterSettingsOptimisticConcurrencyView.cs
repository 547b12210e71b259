/*
 * View for an optimistic concurrency conflict on printer settings: FillControls receives three
 * versions of the record, named original, current and stored, and the view's commands go to its
 * typed EventsHandler.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPrinterSettingsOptimisticConcurrencyView : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyView, Dratara.Racs.Application.Views.StandardView.Common.IPrinterSettingsOptimisticConcurrencyViewLocalizableElements
	{
		Dratara.Racs.Application.Views.StandardView.Common.IPrinterSettingsOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		void FillControls(Dratara.Domain.Core.Entities.PrinterSettings original,
		                  Dratara.Domain.Core.Entities.PrinterSettings current,
		                  Dratara.Domain.Core.Entities.PrinterSettings stored);
	}
}
