/*
 * Callbacks from the asset return control zone details view: details events plus a test command.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneDetailsViewEvents : IDetailsViewEvents, IViewEvents, IBaseViewEvents
    {
        #region Commands

        void OnTestCommand();



        #endregion


        
    }
}
