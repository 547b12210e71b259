using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Concurrency conflict screen for a security scenario. It does not inherit a caption interface
    /// and declares its only caption directly.
    /// </summary>
    public interface ISecurityScenarioOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new ISecurityScenarioOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="original"></param>
        /// <param name="current"></param>
        /// <param name="stored"></param>
        void FillControls(SecurityScenario original, SecurityScenario current, SecurityScenario stored);
        /// <summary>
        /// Caption for the post-scenario note column.
        /// </summary>
        string GridColumnPostScenarioNote { get; set; }
    }
}
