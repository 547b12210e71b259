/*
 * Extends the base list-view events with one OnTestCommand callback for the security scenario
 * definition list.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ISecurityScenarioDefinitionListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Executes test operation
        /// </summary>
        void OnTestCommand();
    }
}
