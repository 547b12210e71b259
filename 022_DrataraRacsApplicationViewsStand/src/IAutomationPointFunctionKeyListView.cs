/*
 * Defines the grid that lists the function keys assigned to an automation point. FillControls
 * takes the assignments as an array, and the key and function lists arrive through their own Fill
 * calls.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;


#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAutomationPointFunctionKeyListView : IListView, IAutomationPointFunctionKeyListViewLocalizableElements, IFunctionKeyAssignedListViewLocalizableElements
    {
        IAutomationPointFunctionKeyListViewEvents EventsHandler { get; set; }
        void FillControls(AutomationPointFunctionKey[] automationPointFunctionKeys);
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
    }

    public interface IAutomationPointFunctionKeyListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Adds get-and-set captions for the two parameter columns on top of the inherited
    /// assigned-list captions, which the view also names directly.
    /// </summary>
    public interface IAutomationPointFunctionKeyListViewLocalizableElements : IFunctionKeyAssignedListViewLocalizableElements
    {
        string GridColumnParameter1ValueCaption { get; set; }
        string GridColumnParameter2ValueCaption { get; set; }
    }
}
