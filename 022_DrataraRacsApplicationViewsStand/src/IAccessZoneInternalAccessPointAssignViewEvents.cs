using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneInternalAccessPointAssignViewEvents
    /// </summary>
    public interface IAccessZoneInternalAccessPointAssignViewEvents : IAssignViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();
    }
}
