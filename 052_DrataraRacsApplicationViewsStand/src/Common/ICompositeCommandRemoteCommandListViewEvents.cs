/*
 * Defines the callbacks for the remote-command list; the only addition to the standard list events
 * is a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandRemoteCommandListViewEvents : IListViewEvents
    {        
        void OnTestCommand();
    }
}
