using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneGroupLimitEditViewEvents
    /// </summary>
    public interface IAccessZoneGroupLimitEditViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();
    }
}
