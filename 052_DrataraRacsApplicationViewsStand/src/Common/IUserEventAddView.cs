/*
 * Form for defining a user event: the presenter fills the categories, severities, notify levels,
 * durations and schedules, then reads the entered event back as typed values. The nullable getters
 * for category, font style, size, colors and schedule can return no value, and callers must handle
 * that.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for user event add view.
    /// </summary>
    public interface IUserEventAddView: IAddView, IUserEventAddViewLocalizableElements
    {
        IUserEventAddViewEvents EventsHandler { get; set; }

        void FillCategories(IList<EventLogEntryCategory> categories);
        void FillEventSeverities(IList<ListItem> severities);
        /// <summary>
        /// Unlike the other Fill methods it takes no list, so the view supplies the font styles
        /// itself.
        /// </summary>
        void FillFontStyles();
        void FillEventNotifyLevels(IList<ListItem> levels);
        void FillTimeDurations(IList<KeyValuePair<int, string>> timeDurations);
        void FillEventNotifySchedules(IList<Schedule> schedules);

        short Code { get; }
        string EventName { get; }
        string Description { get; }
        /// <summary>
        /// Severity and NotifyLevel are filled from ListItem lists but read back as a byte, so the
        /// view does that conversion.
        /// </summary>
        byte Severity { get; }
        int? DefaultCatagoryID { get; }
        bool Sound { get; }
        bool Alarm { get; }
        bool ConfirmationRequired { get; }
        int ConfirmationRequiredUpTo { get; }
        string FontName { get; }
        int? FontStyle { get; }
        float? FontSize { get; }
        int? FontColor { get; }
        int? BackColor { get; }
        byte NotifyLevel { get; }
        int? NotifyScheduleID { get; }
    }
}
