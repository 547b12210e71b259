/*
 * Declares the main board edit form. FillControls loads a board, the name and description are read
 * back, and one method adjusts the view height.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardEditView : Dratara.Application.Views.StandardView.Core.IEditView, IMainBoardEditViewLocalizableElements
	{
		IMainBoardEditViewEvents EventsHandler { get; set; }
		void FillControls(MainBoard mainBoard);
		void MatchViewHeightToDefaultValueEditMode();
		string MainBoardName { get; }
		String Description { get; }
	}
}
