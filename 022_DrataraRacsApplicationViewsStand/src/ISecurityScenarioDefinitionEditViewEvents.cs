/*
 * Extends the base edit-view events with one OnTestCommand callback for the security scenario
 * definition edit view.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ISecurityScenarioDefinitionEditViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Executes test operation
        /// </summary>
        void OnTestCommand();
    }
}
