/*
 * Callbacks from the list of persons assigned to an asset return control zone: shared events plus
 * a test command.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneAccessUserPersonAssignedListViewEvents : IAssignedListViewEvents, IViewEvents, IBaseViewEvents
    {
        #region Commands

        void OnTestCommand();

        #endregion
    }
}
