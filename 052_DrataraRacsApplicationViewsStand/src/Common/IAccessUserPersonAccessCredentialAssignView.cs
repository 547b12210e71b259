/*
 * Assign-view contract for the credentials of an access user person; the presenter fills it with
 * an AccessCredential array.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessCredentialAssignView : IAssignView
    {
        new IAccessUserPersonAccessCredentialAssignViewEvents EventsHandler { get; set; }

        void FillControls(AccessCredential[] accessCredentialLists);
    }
}
