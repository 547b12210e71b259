using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Raised when the user picks another action type, so the presenter can replace the parameters
    /// editor.
    /// </summary>
    public interface ISecurityScenarioDefinitionStepAddViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Executed when value of security scenario definition step action type changed
        /// </summary>
        void OnActionTypeEditValueChanged();
    }
}
