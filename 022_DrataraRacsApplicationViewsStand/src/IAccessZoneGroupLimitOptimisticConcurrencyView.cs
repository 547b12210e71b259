using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneGroupLimitOptimisticConcurrencyView
    /// </summary>
    public interface IAccessZoneGroupLimitOptimisticConcurrencyView : IOptimisticConcurrencyView, IGroupLimitAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAccessZoneGroupLimitOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="orginal">The orginal.</param>
        /// <param name="current">The current.</param>
        /// <param name="stored">The stored.</param>
        void FillControls(AccessZoneGroupLimit orginal, AccessZoneGroupLimit current, AccessZoneGroupLimit stored);
    }
}
