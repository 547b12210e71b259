/*
 * Declares the concurrency view for turnstile displays. It is filled with three entities
 * (original, current, stored) and takes its captions from the list view's localizable elements.
 */
using Dratara.Racs.Domain.MainModule.Entities;
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTurnstileDisplayOptimisticConcurrencyView : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyView, IKoneTurnstileDisplayListViewLocalizableElements
	{
		IKoneTurnstileDisplayOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		void FillControls(KoneTurnstileDisplay original, KoneTurnstileDisplay current, KoneTurnstileDisplay stored);
	}
}
