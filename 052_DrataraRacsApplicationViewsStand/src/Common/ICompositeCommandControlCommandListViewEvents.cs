/*
 * Defines the callbacks for the control-command list; the only addition to the standard list-view
 * events is a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandControlCommandListViewEvents : IListViewEvents
    {        
        void OnTestCommand();
    }
}
