using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an output's assignment to an alarm zone: the output (its own, or one not yet assigned to the zone)
    /// and its function.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneOutputEditViewPresenter : EntityEditViewPresenter<IAlarmZoneOutputEditView, AlarmZoneOutput>,
        IAlarmZoneOutputEditViewPresenter, IAlarmZoneOutputEditViewEvents
    {
        public AlarmZoneOutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        private IAlarmZoneProxyService AlarmZones => DataService<IAlarmZoneProxyService>();

        private IAccessControllerProxyService Controllers => DataService<IAccessControllerProxyService>();

        protected override AlarmZoneOutput ReadEntity(int id) => AlarmZones.GetAlarmZoneOutputById(id);

        protected override void FillEntity(AlarmZoneOutput entity)
        {
            var outputs = Controllers.GetOutputsAvaliableForAlarmZone(entity.AlarmZoneID).ToList();
            if (outputs.All(o => o.ID != entity.OutputID))
            {
                outputs.Insert(0, Controllers.GetOutputById(entity.OutputID));
            }
            DialogView.FillOutputs(outputs);
            DialogView.FillFunctions(DataService<IFunctionService>().GetAll());
            DialogView.FillControls(entity, new List<ListItem>());
        }

        protected override AlarmZoneOutput ReadModified(AlarmZoneOutput original)
        {
            var modified = original.Clone();
            modified.OutputID = DialogView.OutputID;
            modified.FunctionCode = DialogView.FunctionCode;
            return modified;
        }

        protected override void UpdateEntity(AlarmZoneOutput original, AlarmZoneOutput modified, bool clientWins) => AlarmZones.UpdateAlarmZoneOutput(original, modified, clientWins);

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
            var zone = AlarmZones.GetById(Original.AlarmZoneID);
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOutputAddViewPresenter>();
            if (Equals(PresenterDialog.Show(presenter, new AddViewParameters { Id = zone?.AccessControllerID ?? 0 }, View), AddViewDialogResult.Success))
            {
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(presenter.AddedRowId));
            }
        }

        public void OnShowOutputEditView()
        {
            var outputId = DialogView.OutputID;
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOutputEditViewPresenter>(outputId.ToString());
            if (Equals(PresenterDialog.Show(presenter, new EditViewParameters { Id = outputId }, View), EditViewDialogResult.Success))
            {
                DialogView.SetOutputName(outputId, Controllers.GetOutputById(outputId).Name);
            }
        }
    }
}
