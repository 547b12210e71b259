/*
 * Conflict view for SMS gates under optimistic concurrency: FillControls takes the original,
 * current and stored versions of a gate, and commands go to EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ISmsGateOptimisticConcurrencyView : IOptimisticConcurrencyView, ISmsGateOptimisticConcurrencyViewLocalizableElements
	{
		ISmsGateOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		void FillControls(SmsGate original, SmsGate current, SmsGate stored);
	}
}
