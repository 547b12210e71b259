using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines the behavior of the Access Zone Control Command Optimistic Concurrency View
    /// </summary>
    public interface IAccessZoneControlCommandOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessZoneControlCommandOptimisticConcurrencyViewLocalizableElements,
        IControlCommandAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Holds the Events object reference
        /// </summary>
        IAccessZoneControlCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the View Controls
        /// </summary>
        void FillControls(AccessZoneControlCommand orginal, AccessZoneControlCommand current, AccessZoneControlCommand stored);

        /// <summary>
        /// Fills the control command lookup shared by the original, current and stored rows.
        /// </summary>
        void FillControlCommands(IList<ControlCommand> ControlCommands);

        /// <summary>
        /// Fills the function lookup shared by the original, current and stored rows.
        /// </summary>
        void FillFunctions(IList<Function> functions);
    }
}
