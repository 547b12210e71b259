using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneGroupLimitListViewEvents
    /// </summary>
    public interface IAccessZoneGroupLimitListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();
    }
}
