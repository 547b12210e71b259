/*
 * Read-only details contract for an attendance zone. The presenter fills the lookup lists and
 * hands the zone entity to FillControls, and the form displays it. Unlike the add and edit views
 * it has no value getters and no recipient list; the recipients arrive as one text through the
 * localizable elements.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IAttendanceZoneDetailsView : IDetailsView, IAttendanceZoneDetailsViewLocalizableElements
    {
        #region Properties

        IAttendanceZoneDetailsViewEvents EventsHandler { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Takes the whole zone entity rather than separate values.
        /// </summary>
        void FillControls(AttendanceZone attendanceZone);

        void FillMonitoringTimeRanges(IList<KeyValuePair<Int32, String>> timeRanges);

        /// <summary>
        /// Plain fill, without the select-first step of the add view's duration variant.
        /// </summary>
        void FillTimeDurations(IList<KeyValuePair<Int32, String>> timeDurations);

        void FillBackwardTimeRanges(IList<KeyValuePair<Int32, String>> timeRanges);

        void FillReportFormats(IList<KeyValuePair<Int32, String>> reportFormats);

        void FillEventSchedulers(IList<Schedule> schedules);

        void FillSmtpSettings(IList<SmtpSetting> smtpSettings);
        /// <summary>
        /// Communication servers are passed as entities, not as id and text pairs like the time
        /// ranges above.
        /// </summary>
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);
        #endregion
    }
}
