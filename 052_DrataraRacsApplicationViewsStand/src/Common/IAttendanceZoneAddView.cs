/*
 * Defines the contract between a presenter and the add-zone dialog. The presenter fills the pick
 * lists through the Fill methods and SetDefaultValues, and the form reports user actions through
 * its events handler. The presenter then reads the entered zone settings and the automatic
 * attendance report settings from get-only properties. Through this interface a value can reach
 * the form only by SetDefaultValues or a Fill call.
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
    /// <summary>
    /// Adds OnTestCommand to the standard add and dialog events that the form raises on its
    /// handler.
    /// </summary>
    public interface IAttendanceZoneAddViewEvents : IAddViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }

    public interface IAttendanceZoneAddView : IAddView, IAttendanceZoneAddViewLocalizableElements
    {
        #region Properties

        /// <summary>
        /// Settable, so the presenter can attach itself as the receiver of the form's commands.
        /// </summary>
        IAttendanceZoneAddViewEvents EventsHandler { get; set; }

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
        /// Ids of the chosen mail recipients. This is an array so that several can be picked, while
        /// the schedule, SMTP setting and format each return a single id.
        /// </summary>
        int[] SelectedIdRecipients { get; }

        /// <summary>
        /// Nullable, unlike the other ids, so the form can report that no communication server was
        /// chosen.
        /// </summary>
        int? AutAttRptExecutionCommunicationServerID { get; }
        #endregion

        #region Methods

        void FillCommunicationServers(IList<CommunicationServer> communicationServers);

        void SetDefaultValues(AttendanceZone attendanceZone);

        void FillMonitoringTimeRanges(IList<KeyValuePair<Int32, String>> timeRanges);

        void FillBackwardTimeRanges(IList<KeyValuePair<Int32, String>> timeRanges);

        void FillReportFormats(IList<KeyValuePair<Int32, String>> reportFormats);

        /// <summary>
        /// Unlike the other Fill methods it also selects the first item, so the duration pickers
        /// start with a value.
        /// </summary>
        void FillTimeDurationsAndSelectFirstItems(IList<KeyValuePair<Int32, String>> timeDurations);

        void FillEventSchedulers(IList<Schedule> schedules);

        void FillSmtpSettings(IList<SmtpSetting> smtpSettings);

        /// <summary>
        /// Besides the people, it takes two flags for whether the email and phone details are
        /// visible in the recipient list.
        /// </summary>
        void FillRecipients(IList<PersonSelectorDto> personRecipients, bool isEmailVisible, bool isPhoneVisible);
        #endregion
    }
}
