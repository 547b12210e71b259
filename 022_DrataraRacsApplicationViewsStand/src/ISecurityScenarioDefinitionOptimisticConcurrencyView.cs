/*
 * Declares the view used when saving a security scenario definition meets an optimistic
 * concurrency conflict.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// FillControls takes three copies of the entity, named original, current and stored, so they
    /// can be shown together; the new EventsHandler hides the inherited one with a typed version.
    /// </summary>
    public interface ISecurityScenarioDefinitionOptimisticConcurrencyView : IOptimisticConcurrencyView, ISecurityScenarioDefinitionOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new ISecurityScenarioDefinitionOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="original"></param>
        /// <param name="current"></param>
        /// <param name="stored"></param>
        void FillControls(SecurityScenarioDefinition original, SecurityScenarioDefinition current, SecurityScenarioDefinition stored);
    }
}
