using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the security scenario definition step list view tells its presenter.
    /// </summary>
    public interface ISecurityScenarioDefinitionStepListViewEvents : IListViewEvents
    {
    }
}
