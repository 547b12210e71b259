/*
 * Shows an optimistic concurrency conflict for a door function key assignment. FillControls takes
 * three versions: original, current and stored. Function keys and functions are filled separately.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorFunctionKeyOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessDoorFunctionKeyOptimisticConcurrencyViewLocalizableElements, IFunctionKeyAssignedListViewLocalizableElements
    {
        IAccessDoorFunctionKeyOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(AccessDoorFunctionKey orginal, AccessDoorFunctionKey current, AccessDoorFunctionKey stored);
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
    }
}
