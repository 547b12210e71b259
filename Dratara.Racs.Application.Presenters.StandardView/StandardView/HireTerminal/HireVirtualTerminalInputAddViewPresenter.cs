/*
 * Adds an input to a hire terminal. The dialog offers the input lines of all devices of the
 * terminal's virtual controller, along with all functions, and refuses a row with no input chosen.
 * The new input is built from the choices, with the line's display text and the function looked up
 * so the row can show them, before the terminal proxy service inserts it.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Gives the hire terminal AddViewParameters.Id names an input: one of the input lines of its virtual
    /// controller's devices, with a function.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalInputAddViewPresenter : EntityAddViewPresenter<IVirtualTerminalInputAddView, VirtualTerminalInput>,
        IHireVirtualTerminalInputAddViewPresenter, IVirtualTerminalInputAddViewEvents
    {
        public HireVirtualTerminalInputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HireVirtualTerminal;

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                // When OwnerId names no terminal, DeviceObjects returns an empty list and no lines
                // are offered.
                DialogView.FillInputs(HireVirtualTerminalParts.DeviceObjects(Services, OwnerId, DeviceObjectKind.In));
                DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            });
        }

        /// <summary>A row that points at no input is refused.</summary>
        protected override ValidationResult Validate() => RequiredValues.Choice(base.Validate(), DialogView.InputId, "InputId", "input");

        protected override VirtualTerminalInput ReadEntity()
        {
            // DeviceObjectDisplayDescription is null when no device object has the chosen ID,
            // because the lookup uses a null-conditional read. Function is whatever
            // IFunctionService.GetByCode gives for the chosen code.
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

        protected override int InsertEntity(VirtualTerminalInput entity) => Services.Data<IVirtualTerminalProxyService>().AddInput(entity);
    }
}
