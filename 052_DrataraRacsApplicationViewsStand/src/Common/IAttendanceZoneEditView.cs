/*
 * Edit-zone dialog contract. The presenter loads the lookup lists and the stored zone through
 * FillControls and the Fill methods, and the form returns the user's values through get-only
 * properties that match the add view. Commands travel through the events handler. Beyond filling,
 * the presenter can mark saved recipients with SetMailRecipients and lock the schedule choice with
 * LockAutAttRptScheduleSelection.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneEditViewEvents : IEditViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }

    public interface IAttendanceZoneEditView : IEditView , IAttendanceZoneEditViewLocalizableElements
    {
        #region Properties

        IAttendanceZoneEditViewEvents EventsHandler { get; set; }

        string ZoneName { get; }

        Int32 MonitoringTime { get; }

        Int16 MinDurationOfStay { get; }

        Int16 MaxDurationOfStay { get; }

        String Description { get; }

        bool AutAttRptIsActive { get; }

        int AutAttRptBackwardTime { get; }

        int AutAttRptReportFormat { get; }

        int AutAttRptScheduleID { get; }

        int AutAttRptSmtpSettingID { get; }

        /// <summary>
        /// Ids of the recipients currently chosen, in the same form that SetMailRecipients accepts.
        /// </summary>
        int[] SelectedIdRecipients { get; }

        /// <summary>
        /// Nullable, so the form can return that no server is chosen.
        /// </summary>
        int? AutAttRptExecutionCommunicationServerID { get; }

        #endregion

        #region Methods

        void FillControls(AttendanceZone attendanceZone);

        void FillCommunicationServers(IList<CommunicationServer> communicationServers);

        void FillMonitoringTimeRanges(IList<KeyValuePair<Int32, String>> timeRanges);

        /// <summary>
        /// Plain fill, without the select-first behaviour of the add view's variant.
        /// </summary>
        void FillTimeDurations(IList<KeyValuePair<Int32, String>> timeDurations);

        void FillBackwardTimeRanges(IList<KeyValuePair<Int32, String>> timeRanges);

        void FillReportFormats(IList<KeyValuePair<Int32, String>> reportFormats);

        void FillEventSchedulers(IList<Schedule> schedules);

        void FillSmtpSettings(IList<SmtpSetting> smtpSettings);

        void FillRecipients(IList<PersonSelectorDto> personRecipients, bool isEmailVisible, bool isPhoneVisible);

        /// <summary>
        /// Takes ids in the same form that SelectedIdRecipients returns, so a saved selection can
        /// be shown again in the list filled by FillRecipients.
        /// </summary>
        void SetMailRecipients(int[] idRecipients);

        /// <summary>
        /// Takes no argument, and nothing in this interface unlocks the schedule again.
        /// </summary>
        void LockAutAttRptScheduleSelection();

        #endregion
    }
}
