/*
 * Lists the inputs assigned to a power supply. An array of assignments plus the input and function
 * lists go in, and OnTestCommand is its one added event.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPowerSupplyInputListView : IListView, IInputAssignedListViewLocalizableElements
    {
        IPowerSupplyInputListViewEvents EventsHandler { get; set; }

        void FillControls(PowerSupplyInput[] powerSupplyInputs);
        /// <summary>
        /// Takes an IList here, where the add and edit views require a List.
        /// </summary>
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
    }

    public interface IPowerSupplyInputListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
