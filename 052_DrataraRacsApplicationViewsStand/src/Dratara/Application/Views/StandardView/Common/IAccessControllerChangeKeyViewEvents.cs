using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessControllerChangeKeyViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Raised when the operator asks whether the controller answers under its present key.
        /// </summary>
        void OnTestCommand();
    }
}
