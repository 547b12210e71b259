using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Declares the concurrency conflict view for an access point control command assignment, with
    /// callbacks through a typed EventsHandler and lookup lists of control commands and functions.
    /// </summary>
    public interface IAccessPointControlCommandOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessPointControlCommandOptimisticConcurrencyViewLocalizableElements, IControlCommandAssignedListViewLocalizableElements
    {
        IAccessPointControlCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes three versions of the same assignment, named orginal, current and stored.
        /// </summary>
        void FillControls(AccessPointControlCommand orginal, AccessPointControlCommand current, AccessPointControlCommand stored);
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
    }
}
