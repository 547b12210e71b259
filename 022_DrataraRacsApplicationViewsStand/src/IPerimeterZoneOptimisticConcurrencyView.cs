using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to handle <see cref="PerimeterZone"/> optimistic concurrency. Includes all localized strings.
    /// </summary>
    public interface IPerimeterZoneOptimisticConcurrencyView : IOptimisticConcurrencyView, IPerimeterZoneOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPerimeterZoneOptimisticConcurrencyViewEvents"/> instance. Derived classes should
        /// set this property.
        /// </summary>
        new IPerimeterZoneOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Shows the original, current and stored zone versions side by side to resolve edits made
        /// at the same time.
        /// </summary>
        void FillControls(PerimeterZone orginal, PerimeterZone current, PerimeterZone stored);
    }
}
