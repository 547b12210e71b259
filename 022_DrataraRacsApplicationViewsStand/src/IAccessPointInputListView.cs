/*
 * Contract for a list view of inputs assigned to access points. Assignments arrive as an array and
 * inputs and functions as lists, and actions go to the events object in EventsHandler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointInputListView : IListView, IAccessPointInputListViewLocalizableElements, IInputAssignedListViewLocalizableElements
    {
        IAccessPointInputListViewEvents EventsHandler { get; set; }

        void FillControls(AccessPointInput[] accessPointInputs);

        void FillInputs(IList<Input> inputs);

        void FillFunctions(IList<Function> functions);
    }
}
