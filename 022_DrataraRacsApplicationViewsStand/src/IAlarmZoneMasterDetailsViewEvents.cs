/*
 * Callbacks from the alarm zone master-details view: the inherited master-details events plus a
 * test command.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneMasterDetailsViewEvents : IMasterDetailsViewEvents, IViewEvents, IBaseViewEvents
    {
        #region Commands

        void OnTestCommand();

        #endregion
    }
}
