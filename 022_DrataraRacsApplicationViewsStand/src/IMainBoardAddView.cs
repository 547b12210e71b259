/*
 * Declares the add form for a main board, seeded through SetDefaultValues and read back as a name
 * and a description.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardAddView : Dratara.Application.Views.StandardView.Core.IAddView, IMainBoardAddViewLocalizableElements
	{
		IMainBoardAddViewEvents EventsHandler { get; set; }
		void SetDefaultValues(MainBoard powerSupply);
		String MainBoardName { get; }
		String Description { get; }
	}
}
