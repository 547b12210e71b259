/*
 * Callbacks from the asset return control zone master-details view: inherited events plus a test
 * command.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneMasterDetailsViewEvents : IMasterDetailsViewEvents, IViewEvents, IBaseViewEvents
    {
        #region Commands

        void OnTestCommand();



        #endregion


        
    }
}
