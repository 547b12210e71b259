/*
 * Declares the assigned-list view that shows credential data inputs, together with its events
 * contract. A handler of that events type is set through EventsHandler, and it adds only a test
 * command to the assigned-list base.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerCredentialDataInputAssignedListView : IAssignedListView
	{
		IAccessControllerCredentialDataInputAssignedListViewEvents EventsHandler { get; set; }

		void FillControls(CredentialDataInput[] credentialDataInputLists);
	}

	public interface IAccessControllerCredentialDataInputAssignedListViewEvents
		: IAssignedListViewEvents
	{
		void OnTestCommand();
	}
}
