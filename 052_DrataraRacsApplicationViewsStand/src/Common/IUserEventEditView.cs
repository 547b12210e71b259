/*
 * Describes the edit dialog for a user event. The caller loads the event and the lookup lists for
 * categories, severities, notify levels, time durations and schedules through the Fill methods. It
 * then reads the edited values back through the get-only properties.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IUserEventEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IUserEventEditViewLocalizableElements
    {
        IUserEventEditViewEvents EventsHandler { get; set; }

        void FillControls(Event theUserEvent);

        void FillCategories(IList<EventLogEntryCategory> categories);

        void FillEventSeverities(IList<ListItem> severities);

        void FillEventNotifyLevels(IList<ListItem> levels);

        void FillTimeDurations(IList<KeyValuePair<int, string>> timeDurations);

        void FillEventNotifySchedules(IList<Schedule> schedules);
        
        short Code { get; }

        string EventName { get; }

        string Description { get; }

        byte Severity { get; }

        /// <summary>
        /// Nullable, so a reader must handle the case where no default category is returned.
        /// </summary>
        int? DefaultCatagoryID { get; }

        bool Sound { get; }

        bool Alarm { get; }

        bool ConfirmationRequired { get; }

        int ConfirmationRequiredUpTo { get; }

        string FontName { get; }

        /// <summary>
        /// Font style, size and both colours are nullable while FontName is a plain string, so each
        /// of these may come back without a value.
        /// </summary>
        int? FontStyle { get; }

        float? FontSize { get; }

        int? FontColor { get; }

        int? BackColor { get; }

        byte NotifyLevel { get; }

        int? NotifyScheduleID { get; }
    }
}
