/*
 * Declares the assign view for picking access rights groups for a credential. It is filled from an
 * AccessRightsGroup array, and its events add only a test command.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialAccessRightsGroupAssignView : IAssignView, IAccessCredentialAccessRightsGroupAssignViewLocalizableElements
	{
		IAccessCredentialAccessRightsGroupAssignViewEvents EventsHandler { get; set; }

		void FillControls(AccessRightsGroup[] accessRightsGroupes);
	}

	public interface IAccessCredentialAccessRightsGroupAssignViewEvents
		: IAssignViewEvents
	{
		void OnTestCommand();
	}
}
