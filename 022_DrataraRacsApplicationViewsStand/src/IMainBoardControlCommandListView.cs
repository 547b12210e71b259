/*
 * Declares the grid of control commands assigned to a main board. It takes the assignments as an
 * array and receives the full command and function lists through separate fill methods.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardControlCommandListView : 
		Dratara.Application.Views.StandardView.Core.IListView, 
		IControlCommandAssignedListViewLocalizableElements
	{
		IMainBoardControlCommandListViewEvents EventsHandler { get; set; }
		void FillControls(MainBoardControlCommand[] mainBoardControlCommands);
		void FillControlCommands(IList<ControlCommand> controlCommands);
		void FillFunctions(IList<Function> functions);
	}
}
