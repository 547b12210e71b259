/*
 * Edits an existing output assignment of an access zone. GetEntity loads the assignment by ID.
 * FillControls lists the zone's available outputs plus the one the row uses, then all functions,
 * then the row's values. ReadControls copies the dialog fields back, and UpdateEntity hands the
 * original and modified copies to the zone proxy with clientWins. The output add and edit buttons
 * open the controller's output dialogs and update the output list from their result.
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
    /// <summary>The edit dialog of one of the outputs an access zone uses: the output, its function and parameter.</summary>
    [ViewPresenter]
    public class AccessZoneOutputEditViewPresenter : EntityEditViewPresenter<IAccessZoneOutputEditView, AccessZoneOutput>, IAccessZoneOutputEditViewPresenter, IAccessZoneOutputEditViewEvents
    {
        public AccessZoneOutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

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
            // The zone comes from the loaded row. The value is 0 when that zone is not found.
            get { return Owners.GetById(Original.AccessZoneID)?.AccessControllerID ?? 0; }
        }

        protected override AccessZoneOutput GetEntity(int id)
        {
            return Owners.GetAccessZoneOutputById(id);
        }

        protected override void FillControls(AccessZoneOutput assigned)
        {
            var accessControllerId = AccessControllerId;
            var objects = Controllers.GetOutputsAvaliableForAccessZone(assigned.AccessZoneID).ToList();
            var own = Controllers.GetOutputById(assigned.OutputID);
            // The row's own output is put first when the available-output query leaves it out. For
            // example, available [2, 4] with own output 9 gives [9, 2, 4], and own output 4
            // changes nothing. A null own skips the insert.
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillOutputs(objects);
            DialogView.FillFunctions(GetProxyService<IFunctionService>().GetAll());
            // The row's values are applied after the output and function lists are filled.
            DialogView.FillControls(assigned, new List<ListItem>());
        }

        protected override void ReadControls(AccessZoneOutput assigned)
        {
            // AccessZoneID is not copied, so the assignment stays with its zone.
            assigned.OutputID = DialogView.OutputID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.Priority = DialogView.Priority;
            assigned.TriggeringMode = DialogView.TriggeringMode;
            assigned.OutputTimer = DialogView.OutputTimmer;
            assigned.OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit;
            assigned.SignalType = DialogView.SignalType;
            assigned.SwitchingFrequency = DialogView.SwitchingFrequency;
            assigned.Pattern = DialogView.Pattern;
            assigned.NumberOfCycles = DialogView.NumberOfCycles;
        }

        protected override void UpdateEntity(AccessZoneOutput original, AccessZoneOutput modified, bool clientWins)
        {
            // Both versions and clientWins are passed through to the proxy unchanged.
            Owners.UpdateAccessZoneOutput(original, modified, clientWins);
        }

        public void OnTestCommand()
        {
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
            // cancelled, nothing changes.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(id.Value));
            }
        }

        public void OnShowOutputEditView()
        {
            // The selected OutputID opens the edit dialog. On success only that entry's name is
            // updated.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, null, DialogView.OutputID);
            if (id.HasValue)
            {
                DialogView.SetOutputName(id.Value, Controllers.GetOutputById(id.Value).Name);
            }
        }
    }
}
