/*
 * Callbacks from the asset return control zone add form: add and dialog events plus a test
 * command.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneAddViewEvents : IAddViewEvents, IDialogEvents, IBaseViewEvents
    {
        #region Commands

        void OnTestCommand();



        #endregion


        
    }
}
