/*
 * Declares the main board details form, filled from one MainBoard, with a method that makes the
 * delete button inactive.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardDetailsView : Dratara.Application.Views.StandardView.Core.IDetailsView, IMainBoardDetailsViewLocalizableElements
	{
		IMainBoardDetailsViewEvents EventsHandler { get; set; }
		void FillControls(MainBoard powerSupply);
		void SetUnactiveDeleteButton();
	}
}
