/*
 * Contract for a list view of function keys assigned to access points. It takes the assignments as
 * an array and the function keys and functions as lists, and it reports actions through the events
 * object in EventsHandler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointFunctionKeyListView : IListView, IAccessPointFunctionKeyListViewLocalizableElements, IFunctionKeyAssignedListViewLocalizableElements
    {
        IAccessPointFunctionKeyListViewEvents EventsHandler { get; set; }

        void FillControls(AccessPointFunctionKey[] accessPointFunctionKeys);

        void FillFunctionKeys(IList<FunctionKey> functionKeys);

        void FillFunctions(IList<Function> functions);
    }
}
