using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines behavior of a view that allows to work with <see cref="Alarm"/> entities.
    /// </summary>
    public interface IAlarmStackListView :
        IListView,
        ICommandSource,
        IAlarmStackListViewLocalizableElements
    {
        //----- Props
        /// <summary>
        /// View events handler.
        /// </summary>
        new IAlarmStackListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Gets currently selected alarm.
        /// </summary>
        Alarm SelectedAlarm { get; }
        /// <summary>
        /// Gets the selected alarm to map.
        /// </summary>
        Alarm SelectedAlarmForCctv { get; }
        /// <summary>
        /// Gets the selected map's id in the map combo box.
        /// If the value is -1 the combo box is empty.
        /// </summary>
        int GoToMapSelectedMapId { get; }

        //----- Methods
        /// <summary>
        /// Fills the view's controls.
        /// </summary>
        void FillControls(IList<Alarm> alarms);
        /// <summary>
        /// Fills with event levels the view's corresponding
        /// control (filter combo box).
        /// </summary>
        /// <param name="severities">Event levels.</param>
        void FillEventLevels(IList<Dratara.Domain.Core.Entities.ListItem> severities);
        /// <summary>
        /// Fills with operators the view's corresponding
        /// control (filter combo box).
        /// </summary>
        /// <param name="operators">Event Logging operators model.</param>
        void FillOperators(IList<Dratara.Domain.Core.Entities.ListItem> operators);
        /// <summary>
        /// Fills with pinned cctv video links.
        /// </summary>
        /// <param name="videoLinks">
        /// Collection of video links.
        /// Should not be <see langword="null" />.
        /// </param>
        void FillVideoLinks(IList<VideoLink> videoLinks);
        /// <summary>
        /// Updates name of custom view's caption label.
        /// </summary>
        /// <param name="caption">New value of caption.</param>
        /// <param name="alarmExist">Whether there is currently some alarm displayed on view.</param>
        void UpdateViewPanel(string caption, bool alarmExist);
        /// <summary>
        /// Adds new alarms into the view.
        /// </summary>
        /// <param name="newAlarms">Collection of new alarms.</param>
        void AddAlarms(IList<Alarm> newAlarms);
        /// <summary>
        /// Updates alarms in the view.
        /// </summary>
        /// <param name="updatedAlarm">Collection of updated alarms.</param>
        void UpdateAlarms(IList<Alarm> updatedAlarm);
        /// <summary>
        /// Sets single map mode for "GoTo Map" button.
        /// </summary>
        void SetGotToMapButtonSingleMode();
        /// <summary>
        /// Sets multi-map mode for "GoTo Map" button.
        /// </summary>
        void SetGotToMapButtonMultiMode(IList<(int id, string name)> maps);
    }
}
