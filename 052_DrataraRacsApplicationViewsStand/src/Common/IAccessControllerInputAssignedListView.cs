/*
 * Declares the list view of inputs already assigned. It is filled from an Input array, and its
 * events extend the assigned-list base with a test command.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerInputAssignedListView : IAssignedListView
	{
		IAccessControllerInputAssignedListViewEvents EventsHandler { get; set; }

		void FillControls(Input[] inputLists);
	}

	public interface IAccessControllerInputAssignedListViewEvents
		: IAssignedListViewEvents
	{
		void OnTestCommand();
	}
}
