/*
 * Adds a new schedule. FillView reads the schedule kinds into ScheduleModes and fills the dialog
 * with every kind and the default-value choices of the template's kind. It then sets the starting
 * values from the stored template or from a blank schedule. Changing the kind refills those
 * choices. On save, the dialog's fields become a new Schedule, which is inserted through the
 * schedule proxy service.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a schedule, with the template schedule's values to start from; the default value's
    /// choices follow the schedule's kind.
    /// </summary>
    [ViewPresenter]
    public class ScheduleAddViewPresenter : EntityAddViewPresenter<IScheduleAddView, Schedule>, IScheduleAddViewPresenter, IScheduleAddViewEvents
    {
        public ScheduleAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Schedule;

        private IScheduleProxyService ScheduleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IScheduleProxyService>(); }
        }

        protected override bool FillView()
        {
            // This is called before any other ScheduleModes member in this method.
            ScheduleModes.Read(Services);
            var template = ScheduleService.GetTemplate();
            // With no stored template, the kind is taken as 0, so a null template lists the
            // choices of kind 0.
            var values = ScheduleModes.ValuesOf(template?.Type ?? 0);
            DialogView.FillControls(ScheduleModes.All, values);
            // without a stored template: the first kind and its first value (the view reports a change of kind once its defaults are set)
            DialogView.SetDefaultValues(template ?? new Schedule { ScheduleDefault = values.FirstOrDefault()?.ID ?? -1 });
            return true;
        }

        public void OnScheduleTypeComboBoxSelectedIndexChanged()
        {
            // Refills the default-value choices for whichever kind the dialog now holds, so they
            // follow the kind.
            DialogView.FillDefaultScheduleValues(ScheduleModes.ValuesOf(DialogView.ScheduleType));
        }

        protected override Schedule ReadEntity()
        {
            // Name and DisplayName both take the entered schedule name.
            return new Schedule
            {
                Name = DialogView.ScheduleName,
                DisplayName = DialogView.ScheduleName,
                Type = DialogView.ScheduleType,
                ScheduleDefault = DialogView.ScheduleDefault,
                StartDate = DialogView.StartDate,
                EndDate = DialogView.EndDate,
                Description = DialogView.Description
            };
        }

        protected override int InsertEntity(Schedule entity)
        {
            // Returns the ID that the service gives the inserted schedule.
            return ScheduleService.Insert(entity);
        }
    }
}
