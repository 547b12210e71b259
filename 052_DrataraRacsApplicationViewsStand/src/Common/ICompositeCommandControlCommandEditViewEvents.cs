/*
 * Defines the callbacks for the control-command edit form; the only addition to the standard edit
 * events is a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandControlCommandEditViewEvents : IEditViewEvents
    {        
        void OnTestCommand();
    }
}
