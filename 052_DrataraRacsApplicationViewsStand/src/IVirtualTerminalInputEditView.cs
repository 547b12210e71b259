/*
 * Edit form for one VirtualTerminalInput. FillControls loads the record, FillInputs and
 * FillFunctions supply the choices, and InputId, FunctionCode and Description return the edited
 * values.
 */
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalInputEditView : IEditView, IVirtualTerminalInputEditViewLocalizableElements
    {
        new IVirtualTerminalInputEditViewEvents EventsHandler { get; set; }
        void FillControls(VirtualTerminalInput virtualTerminalInput);
        void FillInputs(IList<DeviceObject> deviceObjects);
        void FillFunctions(IList<Function> functions);
        int InputId { get; }
        int FunctionCode { get; }
        string Description { get; }
    }
}
