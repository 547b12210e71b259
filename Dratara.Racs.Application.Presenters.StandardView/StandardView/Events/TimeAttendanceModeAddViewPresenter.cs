/*
 * Adds a time attendance mode. FillView loads the status, type and keypad shortcut choices and the
 * values of a new mode, and ReadEntity builds a fresh mode from the dialog. InsertEntity sends
 * that mode to the mode service and returns the service's integer result to the base presenter.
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
    /// <summary>Adds a time attendance mode.</summary>
    [ViewPresenter]
    public class TimeAttendanceModeAddViewPresenter : EntityAddViewPresenter<ITimeAttendanceModeAddView, TimeAttendanceMode>,
        ITimeAttendanceModeAddViewEvents
    {
        public TimeAttendanceModeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TimeAttendanceMode;

        protected override bool FillView()
        {
            // The status list goes in through FillControls, while the type and shortcut lists have
            // their own fill methods.
            DialogView.FillControls(TimeAttendanceModeLists.Statuses);
            DialogView.FillTypes(TimeAttendanceModeLists.Types);
            DialogView.FillKeypadShortcutValues(TimeAttendanceModeLists.KeypadShortcutValues);
            // The defaults are read from a newly made mode, so the dialog opens with whatever a
            // new TimeAttendanceMode holds.
            DialogView.SetDefaultValues(new TimeAttendanceMode());
            return true;
        }

        protected override TimeAttendanceMode ReadEntity()
        {
            // The typed name fills both Name and DisplayName, as in the edit dialog, so the new
            // mode shows under that name in lists and look-ups.
            return new TimeAttendanceMode
            {
                Code = DialogView.Code,
                Name = DialogView.TimeAttendanceModeName,
                DisplayName = DialogView.TimeAttendanceModeName,
                DisplayLcdMessage = DialogView.LcdMessage,
                KeypadShortcut = DialogView.KeypadShortcut,
                Status = DialogView.Status,
                Color = DialogView.Color,
                Type = DialogView.Type
            };
        }

        protected override int InsertEntity(TimeAttendanceMode entity)
        {
            // The service is looked up through the proxy on each insert.
            return Services.GetService<IServerProxy>().GetService<ITimeAttendanceModeProxyService>().Insert(entity);
        }
    }
}
