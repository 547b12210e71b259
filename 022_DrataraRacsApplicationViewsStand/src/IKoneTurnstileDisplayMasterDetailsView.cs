/*
 * Declares the master-details container for turnstile displays; it adds only its own events
 * handler and header texts.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTurnstileDisplayMasterDetailsView : Dratara.Application.Views.StandardView.Core.IMasterDetailsView, IKoneTurnstileDisplayMasterDetailsViewLocalizableElements
	{
		IKoneTurnstileDisplayMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
