using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using System.Threading.Tasks;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines features all <see cref="IAlarmStackListView"/>
    /// implementations offer.
    /// </summary>
    public interface IAlarmStackListViewEvents :
        IListViewEvents
    {
        //----- Methods
        /// <summary>
        /// Raises confirm selected alarm.
        /// </summary>
        void OnConfirmAlarmClicked();
        /// <summary>
        /// Raises confirm all alarms.
        /// </summary>
        void OnConfirmAllAlarmsClicked();
        /// <summary>
        /// Raises on goto map button clicked.
        /// </summary>
        Task OnGoToMapClicked();
        /// <summary>
        /// Raises on specified map button clicked.
        /// </summary>
        Task OnGoToSpecifiedMapClicked();
        /// <summary>
        /// Raises show cctv playback.
        /// </summary>
        void OnShowCctvPlayback();
        /// <summary>
        /// Raises show cctv preview.
        /// </summary>
        void OnShowCctvPreview();
    }
}
