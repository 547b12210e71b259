/*
 * Shows a time attendance mode's original, current and stored versions side by side, with no lists
 * to fill first, and can write the current version over the stored one through the mode service.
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
    /// <summary>The concurrency dialog of the time attendance mode edit dialog.</summary>
    [ViewPresenter]
    public class TimeAttendanceModeOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<ITimeAttendanceModeOptimisticConcurrencyView, TimeAttendanceMode>,
        ITimeAttendanceModeOptimisticConcurrencyViewEvents
    {
        public TimeAttendanceModeOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TimeAttendanceMode;

        protected override void FillControls(TimeAttendanceMode original, TimeAttendanceMode current, TimeAttendanceMode stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(TimeAttendanceMode stored, TimeAttendanceMode current)
        {
            // Overwriting is the ordinary mode update with the stored version as original, the
            // current one as the change, and clientWins true.
            Services.GetService<IServerProxy>().GetService<ITimeAttendanceModeProxyService>().Update(stored, current, true);
        }
    }
}
