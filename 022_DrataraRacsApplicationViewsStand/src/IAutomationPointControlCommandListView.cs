/*
 * Defines the grid that lists the control commands assigned to an automation point. FillControls
 * takes the assignments as an array, and the command and function lists come in through their own
 * Fill calls.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Entities = Dratara.Domain.Core.Entities;


#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAutomationPointControlCommandListView : IListView, IAutomationPointControlCommandListViewLocalizableElements, IControlCommandAssignedListViewLocalizableElements
    {
        IAutomationPointControlCommandListViewEvents EventsHandler { get; set; }
        void FillControls(AutomationPointControlCommand[] automationPointControlCommands);
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
    }

    public interface IAutomationPointControlCommandListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }

    public interface IAutomationPointControlCommandListViewLocalizableElements : IControlCommandAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Adds get-and-set captions for the two parameter columns on top of the inherited
        /// assigned-list captions.
        /// </summary>
        string GridColumnParameter1ValueCaption { get; set; }
        string GridColumnParameter2ValueCaption { get; set; }
    }
}
