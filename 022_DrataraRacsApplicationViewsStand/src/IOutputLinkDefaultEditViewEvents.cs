using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{

    /// <summary>
    /// An interface containing methods for event handling of the <see cref="IOutputLinkDefaultEditView"/>.
    /// </summary>
    public interface IOutputLinkDefaultEditViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Raised by the view's test command.
        /// </summary>
        void OnTestCommand();
        /// <summary>
        /// Raised when the triggering mode changes, so the controller can enable or disable the
        /// timer fields.
        /// </summary>
        void OnTriggeringModeChanged();

    }
}
