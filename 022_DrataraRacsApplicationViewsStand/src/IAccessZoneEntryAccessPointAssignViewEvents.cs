using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneEntryAccessPointAssignViewEvents
    /// </summary>
    public interface IAccessZoneEntryAccessPointAssignViewEvents : IAssignViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();
    }
}
