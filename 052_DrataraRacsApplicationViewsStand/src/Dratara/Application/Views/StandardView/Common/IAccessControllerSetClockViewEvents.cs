using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessControllerSetClockViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Raised when the operator asks whether the controller answers.
        /// </summary>
        void OnTestCommand();

        void OnRefreshClockValueCommand();

        /// <summary>
        /// Raised when "use this computer's time" is ticked or cleared.
        /// </summary>
        void OnChangedCheckBoxDefaultValue();
    }
}
