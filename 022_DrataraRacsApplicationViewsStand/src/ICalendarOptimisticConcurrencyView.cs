/*
 * Declares the view shown when saving a calendar conflicts with a stored copy. FillControls takes
 * three Calendar values in one call, in the order original, current, stored. Its localizable text
 * comes from the shared optimistic-concurrency elements rather than from calendar-specific ones.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface ICalendarOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents {
        void OnTestCommand();
    }

    public interface ICalendarOptimisticConcurrencyView : IOptimisticConcurrencyView,
                                               IOptimisticConcurrencyViewLocalizableElements {
        new ICalendarOptimisticConcurrencyViewEvents EventsHandler {
            get;
            set;
        }

        /// <summary>
        /// All three arguments share one type, so passing them out of order still compiles; keep
        /// the original, current, stored order.
        /// </summary>
        void FillControls(Calendar orginal, Calendar current, Calendar stored);
    }
}
