/*
 * Declares the grid of function keys assigned to a main board. It is filled with an array of
 * assignments and, through separate methods, the full function key and function lists.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardFunctionKeyListView : 
		Dratara.Application.Views.StandardView.Core.IListView,
		IFunctionKeyAssignedListViewLocalizableElements
	{
		IMainBoardFunctionKeyListViewEvents EventsHandler { get; set; }
		void FillControls(MainBoardFunctionKey[] mainBoardFunctionKeys);
		void FillFunctionKeys(IList<FunctionKey> functionKeys);
		void FillFunctions(IList<Function> functions);
	}
}
