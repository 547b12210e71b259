/*
 * Declares the list view of function keys already assigned. It is filled from an array, and its
 * events contract adds a test command to the assigned-list base.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerFunctionKeyAssignedListView : IAssignedListView
	{
		IAccessControllerFunctionKeyAssignedListViewEvents EventsHandler { get; set; }

		void FillControls(FunctionKey[] FunctionKeyLists);
	}

	public interface IAccessControllerFunctionKeyAssignedListViewEvents
		: IAssignedListViewEvents
	{
		void OnTestCommand();
	}
}
