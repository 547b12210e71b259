/*
 * Adds a single OnTestCommand callback to the base master-details events for security scenario
 * definitions.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ISecurityScenarioDefinitionMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        /// <summary>
        /// Executes test operation
        /// </summary>
        void OnTestCommand();
    }
}
