/*
 * Lists the control commands assigned to a power supply. Besides the assignment array, the view
 * takes the control command and function lists, and its only added event is OnTestCommand.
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
    public interface IPowerSupplyControlCommandListView : IListView, IControlCommandAssignedListViewLocalizableElements
    {
        IPowerSupplyControlCommandListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes an array, while the companion fill methods take IList, so callers must supply each
        /// argument in its own collection type.
        /// </summary>
        void FillControls(PowerSupplyControlCommand[] powerSupplyControlCommands);
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
    }

    public interface IPowerSupplyControlCommandListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
