/*
 * Lists the function keys assigned to a power supply. The view is filled from an array of
 * assignments plus the function key and function lists, and its only added event is OnTestCommand.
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
    public interface IPowerSupplyFunctionKeyListView : IListView, IFunctionKeyAssignedListViewLocalizableElements
    {
        IPowerSupplyFunctionKeyListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes an array here, while the other fill methods take IList.
        /// </summary>
        void FillControls(PowerSupplyFunctionKey[] powerSupplyFunctionKeys);
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
    }

    public interface IPowerSupplyFunctionKeyListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
