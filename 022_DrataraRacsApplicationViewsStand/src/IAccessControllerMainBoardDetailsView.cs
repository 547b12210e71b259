/*
 * Details view for a controller main board. FillControls loads a MainBoard into the form, and
 * SetUnactiveDeleteButton changes the state of the delete button.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessControllerMainBoardDetailsView : IDetailsView, IAccessControllerMainBoardDetailsViewLocalizableElements
    {
        IAccessControllerMainBoardDetailsViewEvents EventsHandler { get; set; }

        void FillControls(MainBoard powerSupply);

        void SetUnactiveDeleteButton();
    }
}
