/*
 * Declares the list view of outputs already assigned. It is filled from an Output array, and its
 * events extend the assigned-list base with a test command.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerOutputAssignedListView : IAssignedListView
	{
		IAccessControllerOutputAssignedListViewEvents EventsHandler { get; set; }

		void FillControls(Output[] outputLists);
	}

	public interface IAccessControllerOutputAssignedListViewEvents
		: IAssignedListViewEvents
	{
		void OnTestCommand();
	}
}
