/*
 * Shows one time attendance mode in read-only form. The base presenter asks GetEntity for the mode
 * by ID through the mode service, then FillControls loads the status, type and keypad shortcut
 * choices before putting the mode into the view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused time attendance mode.</summary>
    [ViewPresenter]
    public class TimeAttendanceModeDetailsViewPresenter : EntityDetailsViewPresenter<ITimeAttendanceModeDetailsView, TimeAttendanceMode>,
        ITimeAttendanceModeDetailsViewEvents
    {
        public TimeAttendanceModeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TimeAttendanceMode;

        protected override TimeAttendanceMode GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<ITimeAttendanceModeProxyService>().GetById(id);
        }

        /// <summary>
        /// The lists are filled first so that the mode's status, type and shortcut can be shown
        /// against them when FillControls(entity) runs last.
        /// </summary>
        protected override void FillControls(TimeAttendanceMode entity)
        {
            DetailsView.FillStatuses(TimeAttendanceModeLists.Statuses);
            DetailsView.FillTypes(TimeAttendanceModeLists.Types);
            DetailsView.FillKeypadShortcutValues(TimeAttendanceModeLists.KeypadShortcutValues);
            DetailsView.FillControls(entity);
        }
    }
}
