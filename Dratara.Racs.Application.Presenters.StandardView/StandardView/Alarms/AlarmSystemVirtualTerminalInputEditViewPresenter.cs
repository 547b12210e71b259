/*
 * Edits one input of a terminal. FillControls lists the input device objects for the entity's own
 * terminal and all functions, then shows the entity. ReadControls copies the chosen line, function
 * and description back. It recomputes the display description and the Function object so they
 * match the new IDs. UpdateEntity saves through the virtual terminal service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an alarm system terminal's input: its line (among the input lines of the terminal's virtual
    /// controller), function and description.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemVirtualTerminalInputEditViewPresenter : EntityEditViewPresenter<IVirtualTerminalInputEditView, VirtualTerminalInput>,
        IAlarmSystemVirtualTerminalInputEditViewPresenter, IVirtualTerminalInputEditViewEvents
    {
        public AlarmSystemVirtualTerminalInputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;

        private IVirtualTerminalProxyService Terminals => Services.Data<IVirtualTerminalProxyService>();

        protected override VirtualTerminalInput GetEntity(int id) => Terminals.GetInputById(id);

        protected override void FillControls(VirtualTerminalInput entity)
        {
            // The terminal ID comes from the loaded input, where the add presenter uses OwnerId.
            // The lists are filled before the entity's values.
            DialogView.FillInputs(AlarmSystemVirtualTerminalParts.DeviceObjects(Services, entity.VirtualTerminalID, DeviceObjectKind.In));
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(VirtualTerminalInput entity)
        {
            entity.DeviceObjectID = DialogView.InputId;
            // Without these two lookups, the input would keep the text of its old line and
            // function after the IDs change.
            entity.DeviceObjectDisplayDescription = HireVirtualTerminalParts.DeviceObjectDescription(Services, DialogView.InputId);
            entity.FunctionCode = DialogView.FunctionCode;
            entity.Function = HireVirtualTerminalParts.Function(Services, DialogView.FunctionCode);
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// Both objects and the clientWins flag go to the service unchanged.
        /// </summary>
        protected override void UpdateEntity(VirtualTerminalInput original, VirtualTerminalInput modified, bool clientWins) =>
            Terminals.UpdateInput(original, modified, clientWins);
    }
}
