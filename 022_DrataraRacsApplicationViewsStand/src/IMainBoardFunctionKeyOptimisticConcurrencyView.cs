/*
 * Declares the concurrency view for a main board function key. It is filled with three assignments
 * (original, current, stored) and the function key and function lists. Its captions come from its
 * own localizable elements and the assigned-list localizable elements.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardFunctionKeyOptimisticConcurrencyView : 
		Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyView, 
		IMainBoardFunctionKeyOptimisticConcurrencyViewLocalizableElements, 
		IFunctionKeyAssignedListViewLocalizableElements
	{
		IMainBoardFunctionKeyOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		void FillControls(MainBoardFunctionKey orginal, MainBoardFunctionKey current, MainBoardFunctionKey stored);
		void FillFunctionKeys(IList<FunctionKey> functionKeys);
		void FillFunctions(IList<Function> functions);
	}
}
