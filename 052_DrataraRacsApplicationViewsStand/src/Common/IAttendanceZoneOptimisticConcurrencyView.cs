/*
 * Dialog that shows a conflict between concurrent edits of one zone. FillControls gives it the
 * versions to compare, and commands return through its handler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }
    
    public interface IAttendanceZoneOptimisticConcurrencyView : IOptimisticConcurrencyView, IAttendanceZoneOptimisticConcurrencyViewLocalizableElements
    {
        #region Properties

        IAttendanceZoneOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Gets three versions of the zone, passed as orginal, current and stored, so the form can
        /// compare them.
        /// </summary>
        void FillControls(AttendanceZone orginal, AttendanceZone current, AttendanceZone stored);

        #endregion
    }
}
