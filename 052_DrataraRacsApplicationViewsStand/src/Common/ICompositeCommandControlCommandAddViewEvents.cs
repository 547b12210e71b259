/*
 * Defines the callbacks for the control-command add form; the only addition to the standard add
 * events is a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandControlCommandAddViewEvents : IAddViewEvents
    {        
        void OnTestCommand();
    }
}
