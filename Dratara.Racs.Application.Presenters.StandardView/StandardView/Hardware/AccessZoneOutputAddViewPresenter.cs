/*
 * Assigns one of a controller's outputs to an access zone, with a function and the output's drive
 * settings: priority, triggering mode, timer and unit, signal type, switching frequency, pattern
 * and cycle count. FillDefaults fills the zone's available outputs and all functions. ReadEntity
 * builds a new AccessZoneOutput for OwnerId from the dialog, and InsertEntity stores it and finds
 * its ID. The output add and edit buttons open the controller's output dialogs and update the list
 * from their result.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that gives an access zone (AddViewParameters.Id) one of its controller's outputs with a function.</summary>
    [ViewPresenter]
    public class AccessZoneOutputAddViewPresenter : AssignedObjectAddViewPresenter<IAccessZoneOutputAddView, AccessZoneOutput>, IAccessZoneOutputAddViewPresenter, IAccessZoneOutputAddViewEvents
    {
        public AccessZoneOutputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// This uses the access-zone output code, while the input and function-key presenters use
        /// the access-zone code.
        /// </summary>
        public override short SystemObjectCode => SystemObjectCodes.ACCESS_ZONE_OUTPUT_CODE;

        private IAccessZoneProxyService Owners
        {
            get { return GetProxyService<IAccessZoneProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            // The value is 0 when GetById finds no zone for OwnerId.
            get { return Owners.GetById(OwnerId)?.AccessControllerID ?? 0; }
        }

        protected override void FillDefaults()
        {
            var accessControllerId = AccessControllerId;
            // Outputs are queried by zone ID.
            DialogView.FillOutputs(Controllers.GetOutputsAvaliableForAccessZone(OwnerId).ToList());
            DialogView.FillFunctions(GetProxyService<IFunctionService>().GetAll());
        }

        protected override AccessZoneOutput ReadEntity()
        {
            // Every value comes from the dialog except AccessZoneID, which is the owner.
            return new AccessZoneOutput { AccessZoneID = OwnerId, OutputID = DialogView.OutputID, FunctionCode = DialogView.FunctionCode,
                Priority = DialogView.Priority, TriggeringMode = DialogView.TriggeringMode, OutputTimer = DialogView.OutputTimmer,
                OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit, SignalType = DialogView.SignalType, SwitchingFrequency = DialogView.SwitchingFrequency,
                Pattern = DialogView.Pattern, NumberOfCycles = DialogView.NumberOfCycles };
        }

        protected override int InsertEntity(AccessZoneOutput assigned)
        {
            Owners.AssignAccessZoneOutput(Owners.GetById(OwnerId), assigned);
            // The new row's ID is the highest ID among the zone's rows on the same output, so rows
            // 8 and 21 on output 3 give 21. If no row matches, Max throws
            // InvalidOperationException.
            return Owners.GetAccessZoneOutputs(OwnerId).Where(a => a.OutputID == assigned.OutputID).Max(a => a.ID);
        }

        public void OnTriggeringModeChanged()
        {
        }

        public void OnTriggeringTimeChanged()
        {
        }

        public void OnTriggeringTimeUnitChanged()
        {
        }

        public void OnSignalTypeChanged()
        {
        }

        public void OnModulationParameterChanged()
        {
        }

        public void OnOutputChanged()
        {
        }

        public void OnFunctionChanged()
        {
        }

        public void OnShowOutputAddView()
        {
            // The add dialog gets the zone's controller ID as its owner. When the dialog is
            // cancelled, id is null and the list stays unchanged.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(id.Value));
            }
        }

        public void OnShowOutputEditView()
        {
            // The selected OutputID opens the edit dialog. On success only that entry's displayed
            // name is refreshed.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, null, DialogView.OutputID);
            if (id.HasValue)
            {
                DialogView.SetOutputName(id.Value, Controllers.GetOutputById(id.Value).Name);
            }
        }
    }
}
