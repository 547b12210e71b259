/*
 * Contract for assigning access rights groups to a credential. The presenter fills it with an
 * AccessRightsGroup array.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAccessRightsGroupAssignView : IAssignView, IAccessCredentialAccessRightsGroupAssignViewLocalizableElements
    {
        IAccessCredentialAccessRightsGroupAssignViewEvents EventsHandler { get; set; }

	    void FillControls(AccessRightsGroup[] accessRightsGroupes);
	}
}
