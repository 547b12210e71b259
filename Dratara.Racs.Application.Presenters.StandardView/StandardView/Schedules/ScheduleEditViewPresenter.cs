/*
 * Edits a schedule in a dialog. The base loads the schedule by id with GetEntity, and FillControls
 * reloads the schedule mode container and fills the dialog. ReadControls copies the dialog back
 * onto the entity, and UpdateEntity sends the original and modified schedules to the schedule
 * proxy service. When the update meets a conflicting change, the base can show the dialog made by
 * CreateOptimisticConcurrencyViewPresenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a schedule's name, kind, default value and description.
    /// </summary>
    [ViewPresenter]
    public class ScheduleEditViewPresenter : EntityEditViewPresenter<IScheduleEditView, Schedule>, IScheduleEditViewPresenter, IScheduleEditViewEvents
    {
        public ScheduleEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Schedule;

        private IScheduleProxyService ScheduleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>(); }
        }

        protected override Schedule GetEntity(int id)
        {
            return ScheduleService.GetById(id);
        }

        protected override void FillControls(Schedule entity)
        {
            // Read must run before ValuesOf so that the values offered include those stored since
            // the container was last loaded. The kind-change handler below relies on this same
            // load.
            ScheduleModes.Read(Services);
            DialogView.FillControls(entity, ScheduleModes.All, ScheduleModes.ValuesOf(entity.Type));
        }

        public void OnScheduleTypeComboBoxSelectedIndexChanged()
        {
            // Refills the default-value choices from the kind now picked in the dialog, not from
            // the stored entity.Type, so switching kind offers only values of the new kind.
            DialogView.FillDefaultScheduleValues(ScheduleModes.ValuesOf(DialogView.ScheduleType));
        }

        protected override void ReadControls(Schedule entity)
        {
            entity.Name = DialogView.ScheduleName;
            // the look-ups show a schedule by its display name
            entity.DisplayName = entity.Name;
            entity.Type = DialogView.ScheduleType;
            entity.ScheduleDefault = DialogView.ScheduleDefault;
            entity.StartDate = DialogView.StartDate;
            entity.EndDate = DialogView.EndDate;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(Schedule original, Schedule modified, bool clientWins)
        {
            // clientWins is forwarded as the base presenter gives it, and the session token goes
            // along with the update.
            ScheduleService.Update(original, modified, clientWins, CurrentSessionToken);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new ScheduleOptimisticConcurrencyViewPresenter(Services, null);
        }
    }
}
