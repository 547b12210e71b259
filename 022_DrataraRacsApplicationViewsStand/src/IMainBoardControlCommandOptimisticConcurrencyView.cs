/*
 * Declares the concurrency view for a main board control command. It is filled with three
 * assignments (original, current, stored) and the command and function lists. Its captions come
 * from both its own localizable elements and the assigned-list localizable elements.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardControlCommandOptimisticConcurrencyView : 
		Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyView, 
		IMainBoardControlCommandOptimisticConcurrencyViewLocalizableElements, 
		IControlCommandAssignedListViewLocalizableElements
	{
		IMainBoardControlCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		void FillControls(MainBoardControlCommand orginal, MainBoardControlCommand current, MainBoardControlCommand stored);
		void FillControlCommands(IList<ControlCommand> controlCommands);
		void FillFunctions(IList<Function> functions);
	}
}
