using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneExitAccessPointAssignViewEvents
    /// </summary>
    public interface IAccessZoneExitAccessPointAssignViewEvents : IAssignViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();
    }
}
