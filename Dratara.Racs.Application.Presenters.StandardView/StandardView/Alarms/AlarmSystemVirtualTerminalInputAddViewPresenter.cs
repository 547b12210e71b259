/*
 * Adds an input to the terminal named by OwnerId. FillView lists that terminal's input device
 * objects and all functions. ReadEntity builds the input from the chosen line, function and
 * description, and InsertEntity stores it through the virtual terminal service.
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
    /// Gives the alarm system terminal AddViewParameters.Id names an input: one of the input lines of its virtual
    /// controller's devices, with a function.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemVirtualTerminalInputAddViewPresenter : EntityAddViewPresenter<IVirtualTerminalInputAddView, VirtualTerminalInput>,
        IAlarmSystemVirtualTerminalInputAddViewPresenter, IVirtualTerminalInputAddViewEvents
    {
        public AlarmSystemVirtualTerminalInputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                // DeviceObjects is given the terminal ID and DeviceObjectKind.In, so only input
                // device objects are offered.
                DialogView.FillInputs(AlarmSystemVirtualTerminalParts.DeviceObjects(Services, OwnerId, DeviceObjectKind.In));
                DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            });
        }

        protected override VirtualTerminalInput ReadEntity()
        {
            // The display description and Function are resolved from the chosen IDs before insert,
            // so the new row carries them without a reload. DialogView.InputId and FunctionCode
            // are each read twice.
            return new VirtualTerminalInput
            {
                VirtualTerminalID = OwnerId,
                DeviceObjectID = DialogView.InputId,
                DeviceObjectDisplayDescription = HireVirtualTerminalParts.DeviceObjectDescription(Services, DialogView.InputId),
                FunctionCode = DialogView.FunctionCode,
                Function = HireVirtualTerminalParts.Function(Services, DialogView.FunctionCode),
                Description = DialogView.Description
            };
        }

        /// <summary>
        /// The int returned by AddInput goes back to the base add flow.
        /// </summary>
        protected override int InsertEntity(VirtualTerminalInput entity) => Services.Data<IVirtualTerminalProxyService>().AddInput(entity);
    }
}
