/*
 * Callbacks for the main board list: a test command and remote-command execution, added to the
 * general list callbacks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardListViewEvents : IListViewEvents
    {
        #region Methods

        void OnTestCommand();

        void OnExecuteRemoteCommand();

        #endregion
    }
}
