using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneEditViewEvents
    /// </summary>
    public interface IAccessZoneEditViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Called when [group limited zone checked changed].
        /// </summary>
        void OnGroupLimitedZoneCheckedChanged();
        
    }
}
