/*
 * Picker from which the user chooses access credentials to assign. The presenter fills it with
 * AccessCredential entries, and events return through EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessCredentialAssignView : IAssignView
    {
        IAccessUserAssetAccessCredentialAssignViewEvents EventsHandler { get; set; }
        void FillControls(AccessCredential[] accessCredentialLists);
    }
}
