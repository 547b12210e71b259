/*
 * Defines the callbacks for the remote-command add form: a test command, plus one notification
 * each for a change of object type, object or function.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandRemoteCommandAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();  
        void OnObjectTypeChanged();
        void OnObjectChanged();
        void OnFunctionChanged();
    }
}
