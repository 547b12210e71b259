/*
 * Shows an optimistic concurrency conflict for a door control command assignment. FillControls
 * takes three versions: the original, the current edit and the stored one. The command and
 * function lists are filled separately.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorControlCommandOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessDoorControlCommandOptimisticConcurrencyViewLocalizableElements, IControlCommandAssignedListViewLocalizableElements
    {
        IAccessDoorControlCommandOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(AccessDoorControlCommand orginal, AccessDoorControlCommand current, AccessDoorControlCommand stored);
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
    }             
}
