using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that changes a control command of a controller: its name, activity schedule, function limit and
    /// the event it registers when used.
    /// </summary>
    [ViewPresenter]
    public class ControlCommandEditViewPresenter : EntityEditViewPresenter<IControlCommandEditView, ControlCommand>,
        IControlCommandEditViewPresenter, IControlCommandEditViewEvents
    {
        public ControlCommandEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override ControlCommand GetEntity(int id)
        {
            return GetService<IAccessControllerProxyService>().GetControlCommandById(id);
        }

        protected override void FillOptions()
        {
            DialogView.FillSchedules(GetService<IScheduleProxyService>().GetAll());
            DialogView.FillUsedEventsCodes(GetService<IEventLogProxyService>().GetAllEvents());
        }

        protected override void FillControls(ControlCommand entity)
        {
            DialogView.FillControls(entity);
        }

        protected override void ReadView(ControlCommand entity)
        {
            ControlCommandFields.Read(entity, DialogView.ControlCommandName, DialogView.Description, DialogView.ScheduleID,
                DialogView.Multifunction, DialogView.FunctionLimit, DialogView.RegisterEventOnUsed, DialogView.UsedEventCode);
        }

        protected override void UpdateEntity(ControlCommand original, ControlCommand modified)
        {
            GetService<IAccessControllerProxyService>().UpdateControlCommand(original, modified, false);
        }
    }
}
