/*
 * Contract for an optimistic-concurrency view of an access-point input assignment. FillControls
 * takes three versions of the assignment: the original, the current and the stored one. Inputs and
 * functions come in through their own fill methods.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointInputOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessPointInputOptimisticConcurrencyViewLocalizableElements, IInputAssignedListViewLocalizableElements
    {
        IAccessPointInputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(AccessPointInput orginal, AccessPointInput current, AccessPointInput stored);

        void FillInputs(IList<Input> inputs);

        void FillFunctions(IList<Function> functions);
    }
}
