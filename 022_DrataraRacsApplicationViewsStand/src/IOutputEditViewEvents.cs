using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{

    /// <summary>
    /// An interface containing methods for event handling of the <see cref="IOutputEditView"/>.
    /// </summary>
    public interface IOutputEditViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Raised by the view's test command.
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Raised when the device object selection changes, so the controller can fill or clear the
        /// device object details.
        /// </summary>
        void OnDeviceObjectChanged();

    }
}
