using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines features all <see cref="IAlarmListView"/>
    /// implementations offer.
    /// </summary>
    public interface IAlarmListViewEvents :
        IEditViewEvents
    {
        //----- Methods
        /// <summary>
        /// Raises test command.
        /// </summary>
        void OnTestCommand();
        /// <summary>
        /// Raises view filter time range change.
        /// </summary>
        void OnTimeRangeChanged();
        /// <summary>
        /// Raises confirm selected alarm.
        /// </summary>
        void OnConfirmAlarmClicked();
        /// <summary>
        /// Raises confirm all alarms.
        /// </summary>
        void OnConfirmedAllClicked();
        /// <summary>
        /// Raises cancel selected alarm.
        /// </summary>
        void OnCancelAlarmClicked();
        /// <summary>
        /// Raises selected row change.
        /// </summary>
        void OnSelectedRowChanged();
        /// <summary>
        /// Raises show cctv playback.
        /// </summary>
        void OnShowCctvPlayback();
    }
}
