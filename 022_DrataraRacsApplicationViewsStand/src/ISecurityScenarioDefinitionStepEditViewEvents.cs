using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Raised when the user picks another action type on the step edit screen.
    /// </summary>
    public interface ISecurityScenarioDefinitionStepEditViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Executed when value of security scenario definition step action type changed
        /// </summary>
        void OnActionTypeEditValueChanged();
    }
}
