/*
 * Defines the callbacks for the composite-command list, adding test and execute commands to the
 * standard list events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandListViewEvents : IListViewEvents
    {        
        void OnTestCommand();
        void OnExecuteCommand();
    }
}
