/*
 * Drives the edit dialog for one output assigned to an access door. The base class loads the row
 * by ID through GetEntity, shows it with FillControls, copies the fields back with ReadControls,
 * and saves with UpdateEntity, passing clientWins. CreateOptimisticConcurrencyViewPresenter
 * supplies the dialog used for a conflicting save. The output add and edit dialogs can be opened
 * from here, and the remaining handlers do nothing.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of one of the outputs an access door uses: the output, its function and parameter.</summary>
    [ViewPresenter]
    public class AccessDoorOutputEditViewPresenter : EntityEditViewPresenter<IAccessDoorOutputEditView, AccessDoorOutput>, IAccessDoorOutputEditViewPresenter, IAccessDoorOutputEditViewEvents
    {
        public AccessDoorOutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessDoor;

        private IAccessDoorProxyService Owners
        {
            get { return GetProxyService<IAccessDoorProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        /// <summary>
        /// Read through Original, so the row must already be loaded. Gives 0 when the door is not
        /// found.
        /// </summary>
        private int AccessControllerId
        {
            get { return Owners.GetById(Original.AccessDoorID)?.AccessControllerID ?? 0; }
        }

        protected override AccessDoorOutput GetEntity(int id)
        {
            return Owners.GetAccessDoorOutputById(id);
        }

        protected override void FillControls(AccessDoorOutput assigned)
        {
            var accessControllerId = AccessControllerId;
            // The choices are the outputs available for this row's door, kept as a list so the
            // row's own output can be added to it.
            var objects = Controllers.GetOutputsAvaliableForAccessDoor(assigned.AccessDoorID).ToList();
            var own = Controllers.GetOutputById(assigned.OutputID);
            // The row's own output may be missing from the available ones, so it is put first to
            // keep the current value selectable. With available outputs 5 and 7 and the row on 3,
            // the list becomes 3, 5, 7; with the row on 5 it stays 5, 7. An output that
            // GetOutputById returns as null is skipped.
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillOutputs(objects);
            // Functions are loaded for the row's own door rather than from OwnerId.
            DialogView.FillFunctions(GetProxyService<IFunctionService>().GetAccessDoorOutputFunctions(assigned.AccessDoorID));
            DialogView.FillControls(assigned, new List<ListItem>());
        }

        /// <summary>
        /// Every editable field is copied back, while AccessDoorID and ID are left as loaded.
        /// </summary>
        protected override void ReadControls(AccessDoorOutput assigned)
        {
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

        protected override void UpdateEntity(AccessDoorOutput original, AccessDoorOutput modified, bool clientWins)
        {
            // original and modified go to the door service together with clientWins, which is
            // passed through unchanged.
            Owners.UpdateAccessDoorOutput(original, modified, clientWins);
        }

        /// <summary>
        /// The concurrency presenter is built directly rather than through PresenterManager, with
        /// no run parameters.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new AccessDoorOutputOptimisticConcurrencyViewPresenter(Services, null);

        /// <summary>
        /// These view handlers leave the dialog unchanged.
        /// </summary>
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
            // As in the add dialog, an output created on the door's controller is added to the
            // choices and selected.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(id.Value));
            }
        }

        public void OnShowOutputEditView()
        {
            // On save, only the edited output's displayed name is refreshed.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, null, DialogView.OutputID);
            if (id.HasValue)
            {
                DialogView.SetOutputName(id.Value, Controllers.GetOutputById(id.Value).Name);
            }
        }
    }
}
