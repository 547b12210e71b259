/*
 * Declares an assign view for access credentials, adding to IAssignView an events handler of the
 * matching events type and FillControls, which takes an AccessCredential array.
 */
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessCredentialAssignView :
        IAssignView
    {
        IAccessUserGroupAccessCredentialAssignViewEvents EventsHandler { get; set; }

        void FillControls(AccessCredential[] accessCredentialLists);
    }
}
