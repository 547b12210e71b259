/*
 * Declares the grid that lists turnstile displays, filled from an array. A virtual-controller
 * column can be shown or hidden through two separate methods.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTurnstileDisplayListView : Dratara.Application.Views.StandardView.Core.IListView, IKoneTurnstileDisplayListViewLocalizableElements
	{
		IKoneTurnstileDisplayListViewEvents EventsHandler { get; set; }
		void FillControls(KoneTurnstileDisplay[] koneTurnstileDisplays);
		void ShowVirtualControllerColumn();
		void HideVirtualControllerColumn();
	}
}
