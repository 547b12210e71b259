/*
 * Defines the callbacks for the composite-command edit form; the only addition to the standard
 * edit events is a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
