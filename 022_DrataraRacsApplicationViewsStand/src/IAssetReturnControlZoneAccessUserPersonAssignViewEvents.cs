/*
 * Callbacks from the dialog that assigns persons to an asset return control zone: assign and
 * dialog events plus a test command.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneAccessUserPersonAssignViewEvents : IAssignViewEvents, IDialogEvents, IBaseViewEvents
    {
        #region Commands

        void OnTestCommand();

        #endregion
    }
}
