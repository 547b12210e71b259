/*
 * Declares the view shown when an access door input assignment meets an optimistic concurrency
 * conflict. Callbacks go through a typed EventsHandler, and lookup lists of inputs and functions
 * are filled separately.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorInputOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessDoorInputOptimisticConcurrencyViewLocalizableElements, IInputAssignedListViewLocalizableElements
    {
        IAccessDoorInputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes three versions of the same assignment, named orginal, current and stored.
        /// </summary>
        void FillControls(AccessDoorInput orginal, AccessDoorInput current, AccessDoorInput stored);
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
    }
}
