/*
 * Add form for a virtual terminal input. FillInputs loads the DeviceObject choices, FillFunctions
 * loads the functions, and the getters return the chosen input id, function code and description.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalInputAddView : IAddView, IVirtualTerminalInputAddViewLocalizableElements
    {
        new IVirtualTerminalInputAddViewEvents EventsHandler { get; set; }
        void FillInputs(IList<DeviceObject> inputs);
        void FillFunctions(IList<Function> functions);
        int InputId { get; }
        int FunctionCode { get; }
        string Description { get; }
    }
}
