/*
 * Declares a concurrency view for time zones that is filled with three KoneTimeZone instances at
 * once: original, current and stored.
 */
using Dratara.Racs.Domain.MainModule.Entities;
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTimeZoneOptimisticConcurrencyView : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyView, IKoneTimeZoneListViewLocalizableElements
	{
		IKoneTimeZoneOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		void FillControls(KoneTimeZone original, KoneTimeZone current, KoneTimeZone stored);
	}
}
