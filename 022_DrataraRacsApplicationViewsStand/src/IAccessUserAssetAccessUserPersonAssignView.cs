/*
 * Picker from which the user chooses persons to assign. The presenter fills it with
 * AccessUserPerson entries, and events return through EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessUserPersonAssignView : IAssignView
    {
        IAccessUserAssetAccessUserPersonAssignViewEvents EventsHandler { get; set; }
        void FillControls(AccessUserPerson[] accessUserPersons);
    }
}
