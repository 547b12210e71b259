/*
 * Imports schedules from a RACS import source into the server through proxy services. An imported
 * schedule whose name matches an existing one updates it; any other schedule is inserted. Execute
 * first loads the existing schedules, calendars, authentication policies and time attendance modes
 * into lists, and the helpers then resolve names and codes against those lists. Both the insert
 * and update paths map the data, rewrite the daily schedules that already exist on the server, and
 * add or update special events matched by name. Failures are caught per schedule and per time
 * value, and are logged and raised through the Error event, so one bad record does not stop the
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using SpecialEvent = Dratara.Domain.Common.Entities.SpecialEvent;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Localization;
using SpecialEventTimeValue = Dratara.Domain.Common.Entities.SpecialEventTimeValue;

namespace Dratara.Racs.Infrastructure.Import
{
    /// <summary>
    /// Import command for schedules, driven by a single call to Execute, which reports progress and
    /// errors through events.
    /// </summary>
    public class ImportSchedule : Dratara.Infrastructure.Data.Import.IImportCommand
    {
        /// <summary>
        /// Tells which part of a schedule a state value came from; it is used only to choose the
        /// error text in GetExceptionMessage.
        /// </summary>
        private enum ObjectType
        {
            Schedule,
            DailySchedule,
            SpecialEvent
        }

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Number of schedules read from the source in Execute, used as the divisor for progress
        /// percentages.
        /// </summary>
        private int _schedulesToImportCount = 0;

        /// <summary>
        /// Resolved once from the server proxy in the constructor; only the schedule service is
        /// checked for null.
        /// </summary>
        private readonly IScheduleProxyService _scheduleService;
        private readonly ICalendarProxyService _calendarService;
        private readonly IAuthenticationPolicyProxyService _authenticationPolicyService;
        private readonly ITimeAttendanceModeProxyService _timeAttendanceModeService;
        private readonly Infrastructure.Import.Source.IRacsImportSource _importSource;
        private readonly IScheduleMapper _scheduleMapper;
        private readonly IDailyScheduleTimeValueMapper _dailyScheduleTimeValueMapper;
        private readonly ISpecialEventMapper _specialEventMapper;
        private readonly ISpecialEventTimeValueMapper _specialEventTimeValueMapper;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        /// <summary>
        /// Lists loaded at the start of Execute; name and code lookups read these rather than
        /// querying the server again. InsertCalendar appends to the calendar list, so calendars it
        /// creates are found later in the same run.
        /// </summary>
        private IList<Schedule> _schedulesInDatasource;
        private IList<Calendar> _calendarsInDatasource;
        private IList<AuthenticationPolicy> _authenticationPoliciesInDatasource;
        private IList<TimeAttendanceMode> _timeAttendanceModesInDatasource;

        /// <summary>
        /// Throws ArgumentNullException when serverProxy is null, when it returns no schedule
        /// service, or when importSource is null. The source is cast with 'as', so the stored
        /// reference is null for any source that does not implement IRacsImportSource.
        /// </summary>
        public ImportSchedule(IServerProxy serverProxy, IImportSource importSource, IImportCommandFactory importFactory)
        {
            if (serverProxy == null)
                throw new ArgumentNullException("serverProxy");

            _scheduleService = serverProxy.GetService<IScheduleProxyService>();
            _calendarService = serverProxy.GetService<ICalendarProxyService>();
            _authenticationPolicyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();
            _timeAttendanceModeService = serverProxy.GetService<ITimeAttendanceModeProxyService>();
            _scheduleMapper = serverProxy.GetService<IScheduleMapper>();
            _dailyScheduleTimeValueMapper = serverProxy.GetService<IDailyScheduleTimeValueMapper>();
            _specialEventMapper = serverProxy.GetService<ISpecialEventMapper>();
            _specialEventTimeValueMapper = serverProxy.GetService<ISpecialEventTimeValueMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_scheduleService == null)
                throw new ArgumentNullException("scheduleService");

            if (importSource == null)
                throw new ArgumentNullException("importSource");

            _importSource = importSource as Infrastructure.Import.Source.IRacsImportSource;
        }

        public void Execute(CancellationToken cancellationToken)
        {
            // Writes an entry to the operator activity log for the current session before any data
            // is read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 1036);
            // These lists must be filled before the loop because every lookup helper below reads
            // them.
            _schedulesInDatasource = _scheduleService.GetAllListItems();
            _calendarsInDatasource = _calendarService.GetAllListItems();
            _authenticationPoliciesInDatasource = _authenticationPolicyService.GetAllListItems();
            _timeAttendanceModesInDatasource = _timeAttendanceModeService.GetAllListItems();

            IList<ScheduleData> schedulesData = _importSource.GetSchedules();
            // When the source returns no schedules the loop body never runs, so NotifyProgress is
            // never reached with a zero divisor.
            _schedulesToImportCount = schedulesData.Count;

            int i = 0;
            foreach (ScheduleData item in schedulesData)
            {
                // Cancellation is checked only before each schedule, so a schedule that has
                // started is finished first; on cancel the method returns without a further
                // progress report.
                if (cancellationToken.IsCancellationRequested)
                    return;

                // The match is by exact, case-sensitive name against the list loaded above, not a
                // fresh server query.
                if (ScheduleAlreadyExist(item.Name))
                {
                    UpdateSchedule(item);
                }
                else
                {
                    InsertSchedule(item);
                }

                // Progress is reported after every schedule whether or not it succeeded, because
                // InsertSchedule and UpdateSchedule handle their own errors. With 3 schedules the
                // reports are 33, 66 and 100.
                NotifyProgress(++i);
            }
        }

        /// <summary>
        /// The argument is a schedule name; returns true if any loaded schedule has exactly that
        /// name.
        /// </summary>
        private bool ScheduleAlreadyExist(string calendarName)
        {
            return _schedulesInDatasource.Any<Schedule>(schedule => schedule.Name.Equals(calendarName));
        }

        /// <summary>
        /// Copies the server identifiers onto a freshly mapped schedule and refuses changes to Type
        /// or ScheduleDefault. It then rewrites the existing daily schedules and adds or updates
        /// special events by name. A failing special event is reported and the rest continue; any
        /// other failure ends work on this schedule only.
        /// </summary>
        private void UpdateSchedule(ScheduleData objectData)
        {
            try
            {
                Schedule scheduleInDatasource = GetScheduleByName(objectData.Name);

                if (scheduleInDatasource != null)
                {
                    Schedule schedule = _scheduleMapper.Map(objectData);
                    // The mapper builds a new object from the imported data, and these identifiers
                    // make the update target the existing record.
                    schedule.ID = scheduleInDatasource.ID;
                    schedule.GlobalID = scheduleInDatasource.GlobalID;

                    // The default state arrives as a value, is turned into text, and is resolved
                    // the same way as every time value: policy name, mode code, or integer.
                    schedule.ScheduleDefault = ParseScheduleState(
                        ObjectType.Schedule, objectData.Type, objectData.Name, objectData.ScheduleDefault.ToString());

                    // Both checks run before any server write, so a schedule whose type or default
                    // differs from the import is left untouched and the localized message is
                    // reported by the outer catch.
                    if (schedule.Type != scheduleInDatasource.Type)
                    {
                        throw new Exception(
                            ImportExceptionMessagesLocalization.ScheduleCannotUpdateType.FormatWith(
                                scheduleInDatasource.Name));
                    }

                    if (schedule.ScheduleDefault != scheduleInDatasource.ScheduleDefault)
                    {
                        throw new Exception(
                            ImportExceptionMessagesLocalization.ScheduleCannotUpdateScheduleDefaultValue.FormatWith(
                                scheduleInDatasource.Name));
                    }

                    IList<DailySchedule> weeklySchedule =
                        PrepareDailySchedulesListToUpdate(scheduleInDatasource, objectData);

                    _scheduleService.UpdateWeeklySchedule(schedule, weeklySchedule, true);

                    // The special events are read from the server here so that the name match
                    // below sees the ones currently assigned.
                    scheduleInDatasource.Exceptions = _scheduleService.GetExceptionSchedule(scheduleInDatasource.ID);

                    foreach (SpecialEventData specialEventData in objectData.Exceptions)
                    {
                        try
                        {
                            SpecialEvent specialEvent = PrepareSpecialEventObject(scheduleInDatasource, specialEventData);

                            // New names are assigned as new special events; a name that already
                            // exists is updated in place and keeps its server ID.
                            if (!SpecialEventAlreadyExist(scheduleInDatasource.Exceptions, specialEvent))
                            {
                                specialEvent.ScheduleID = scheduleInDatasource.ID;
                                _scheduleService.AssignSpecialEvent(scheduleInDatasource.ID, specialEvent);
                            }
                            else
                            {
                                SpecialEvent specialEventInDatasource =
                                    GetSpecialEvent(scheduleInDatasource.Exceptions, specialEvent);

                                specialEvent.ScheduleID = scheduleInDatasource.ID;
                                specialEvent.ID = specialEventInDatasource.ID;
                                _scheduleService.UpdateAssignedSpecialEvent(specialEventInDatasource, specialEvent, true);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only this special event is skipped; the loop continues with the
                            // remaining ones.
                            LogAndNotifyError(ex.Message);
                        }
                    }
                }
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation label, as "label: message".
                string validationMessage = ex.ValidationResult.ValidationInformations.First<ValidationInfo>().Message;

                string errorText = @"{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationMessage);

                LogAndNotifyError(errorText);
            }
            catch (Exception e)
            {
                LogAndNotifyError(e.Message);
            }
        }

        /// <summary>
        /// Inserts the mapped schedule, then repeats the weekly schedule and special event steps of
        /// UpdateSchedule against the stored record. The type and default checks are not needed
        /// because there is no earlier record. The special event loop has no try of its own, so one
        /// failing event stops the remaining events of this schedule.
        /// </summary>
        private void InsertSchedule(ScheduleData objectData)
        {
            try
            {
                Schedule schedule = _scheduleMapper.Map(objectData);
                schedule.ScheduleDefault = ParseScheduleState(
                    ObjectType.Schedule, objectData.Type, objectData.Name, objectData.ScheduleDefault.ToString());

                int scheduleID = _scheduleService.Insert(schedule);

                // The schedule is read back by the returned ID so that its server-assigned ID and
                // type are available for the steps below.
                Schedule scheduleInDatasource = _scheduleService.GetById(scheduleID);
                if (scheduleInDatasource != null)
                {
                    // The clone is passed to UpdateWeeklySchedule, while scheduleInDatasource
                    // itself supplies the ID and name used below.
                    Schedule scheduleTemp = scheduleInDatasource.Clone<Schedule>();

                    // Only days that GetWeeklySchedule already returns for the new schedule
                    // receive imported time values; other imported days are skipped.
                    IList<DailySchedule> weeklySchedule =
                        PrepareDailySchedulesListToUpdate(scheduleInDatasource, objectData);

                    _scheduleService.UpdateWeeklySchedule(scheduleTemp, weeklySchedule, true);

                    scheduleInDatasource.Exceptions = _scheduleService.GetExceptionSchedule(scheduleInDatasource.ID);

                    foreach (SpecialEventData specialEventData in objectData.Exceptions)
                    {
                        SpecialEvent specialEvent = PrepareSpecialEventObject(scheduleInDatasource, specialEventData);

                        if (!SpecialEventAlreadyExist(scheduleInDatasource.Exceptions, specialEvent))
                        {
                            specialEvent.ScheduleID = scheduleInDatasource.ID;
                            _scheduleService.AssignSpecialEvent(scheduleInDatasource.ID, specialEvent);
                        }
                        else
                        {
                            SpecialEvent specialEventInDatasource =
                                GetSpecialEvent(scheduleInDatasource.Exceptions, specialEvent);

                            specialEvent.ScheduleID = scheduleInDatasource.ID;
                            specialEvent.ID = specialEventInDatasource.ID;
                            _scheduleService.UpdateAssignedSpecialEvent(specialEventInDatasource, specialEvent, true);
                        }
                    }
                }
            }
            catch (ValidationException ex)
            {
                string validationMessage = ex.ValidationResult.ValidationInformations.First<ValidationInfo>().Message;

                string errorText = @"{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText,
                    validationMessage);

                LogAndNotifyError(errorText);
            }
            catch (Exception ex)
            {
                LogAndNotifyError(ex.Message);
            }
        }

        /// <summary>
        /// Exact, case-sensitive name match; an empty collection gives false.
        /// </summary>
        private bool SpecialEventAlreadyExist(ICollection<SpecialEvent> iCollection, SpecialEvent specialEvent)
        {
            return iCollection.Any<SpecialEvent>(schedule => schedule.Name.Equals(specialEvent.Name));
        }

        /// <summary>
        /// Returns the first event with the same name, or null; the callers use it only after
        /// SpecialEventAlreadyExist returned true.
        /// </summary>
        private SpecialEvent GetSpecialEvent(ICollection<SpecialEvent> iCollection, SpecialEvent specialEvent)
        {
            return iCollection.FirstOrDefault<SpecialEvent>(x => x.Name.Equals(specialEvent.Name));
        }

        /// <summary>
        /// Maps the event and then each time value, resolving the value against the owning
        /// schedule's type. A time value that fails is reported and left out, so the event is still
        /// returned and saved with fewer time values than were imported.
        /// </summary>
        private SpecialEvent PrepareSpecialEventObject(Schedule schedule, SpecialEventData specialEventData)
        {
            SpecialEvent specialEvent = _specialEventMapper.Map(specialEventData);

            foreach (SpecialEventTimeValueData specialEventTimeValueData in specialEventData.TimeValues)
            {
                try
                {
                    SpecialEventTimeValue specialEventTimeValue =
                        _specialEventTimeValueMapper.Map(specialEventTimeValueData);

                    // The schedule's type, not anything in the event data, decides whether the
                    // value is a policy name, a mode code or a number.
                    specialEventTimeValue.Value = ParseScheduleState(
                        ObjectType.SpecialEvent, schedule.Type, schedule.Name, specialEventTimeValueData.Value);

                    specialEvent.TimeValues.Add(specialEventTimeValue);
                }
                catch (Exception e)
                {
                    LogAndNotifyError(e.Message);
                }
            }

            return specialEvent;
        }

        /// <summary>
        /// Checks the loaded calendar list by exact name, including calendars added earlier by
        /// InsertCalendar.
        /// </summary>
        private bool CalendarExistsInDatasource(string calendarName)
        {
            return _calendarsInDatasource.Any<Calendar>(
                calendar => calendar.Name == calendarName);
        }

        /// <summary>
        /// Creates a calendar from its name alone and inserts it. It is added to the loaded list
        /// only after the insert succeeds, so a failed insert leaves the list unchanged and is
        /// reported.
        /// </summary>
        private void InsertCalendar(string calendarName)
        {
            try
            {
                Calendar calendar = Calendar.CreateNew(calendarName);
                _calendarService.Insert(calendar);
                _calendarsInDatasource.Add(calendar);
            }
            catch (ValidationException ex)
            {
                string validationMessage = ex.ValidationResult.ValidationInformations.First<ValidationInfo>().Message;

                string errorText = @"{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText,
                    validationMessage);

                LogAndNotifyError(errorText);
            }
            catch (Exception e)
            {
                LogAndNotifyError(e.Message);
            }
        }

        /// <summary>
        /// Get the first calendar with the provided calendar name from the datasource.
        /// If there is no calendar with provided calendar name from the datasource return null.
        /// </summary>
        /// <param name="calendarName">The name of the calendar to lookup in the datasorce.</param>
        /// <returns></returns>
        private Calendar GetCalendarByName(string calendarName)
        {
            return _calendarsInDatasource.FirstOrDefault<Calendar>(
                calendar => calendar.Name == calendarName);
        }

        /// <summary>
        /// Reads the weekly schedule stored on the server, and for each imported day that already
        /// exists there replaces that day's time values with the imported ones. Imported days
        /// missing on the server are ignored, and server days not in the import are left out of the
        /// returned list. Because Clear runs before mapping, a day whose time values all fail is
        /// sent with none.
        /// </summary>
        private IList<DailySchedule> PrepareDailySchedulesListToUpdate(Schedule schedule, ScheduleData objectData)
        {
            List<DailySchedule> dailySchedulesList = new List<DailySchedule>();
            IList<DailySchedule> weeklySchedule = _scheduleService.GetWeeklySchedule(schedule.ID);
            foreach (DailyScheduleData dailyScheduleData in objectData.DailySchedules)
            {
                if (DailyScheduleAlreadyExist(weeklySchedule, dailyScheduleData.DayOfWeek))
                {
                    DailySchedule dailySchedule = GetDailyScheduleByDayOfWeek(weeklySchedule, dailyScheduleData.DayOfWeek);
                    dailySchedule.TimeValues.Clear();
                    foreach (DailyScheduleTimeValueData dailyScheduleTimeValueData in dailyScheduleData.TimeValues)
                    {
                        try
                        {
                            DailyScheduleTimeValue dailyScheduleTimeValue = _dailyScheduleTimeValueMapper.Map(
                                dailyScheduleTimeValueData, dailyScheduleData.DayOfWeek);

                            dailyScheduleTimeValue.Value = ParseScheduleState(
                                    ObjectType.DailySchedule, schedule.Type, schedule.Name, dailyScheduleTimeValueData.Value);

                            // Every time value added here gets the same ID before the list is sent
                            // to the service.
                            dailyScheduleTimeValue.ID = 1;
                            dailySchedule.TimeValues.Add(dailyScheduleTimeValue);
                        }
                        catch (Exception e)
                        {
                            LogAndNotifyError(e.Message);
                        }
                    }
                    // Links each returned day to the target schedule before it is handed to
                    // UpdateWeeklySchedule.
                    dailySchedule.ScheduleID = schedule.ID;
                    dailySchedulesList.Add(dailySchedule);
                }
            }

            return dailySchedulesList;
        }

        /// <summary>
        /// p is the day-of-week byte from the imported data, compared by value with each stored
        /// day.
        /// </summary>
        private bool DailyScheduleAlreadyExist(ICollection<DailySchedule> dailySchedulesInDatasource, byte p)
        {
            return dailySchedulesInDatasource.Any<DailySchedule>(schedule => schedule.DayOfWeek.Equals(p));
        }

        private DailySchedule GetDailyScheduleByDayOfWeek(ICollection<DailySchedule> dailySchedulesInDatasource, byte p)
        {
            return dailySchedulesInDatasource.FirstOrDefault<DailySchedule>(schedule => schedule.DayOfWeek.Equals(p));
        }

        private Schedule GetScheduleByName(string name)
        {
            return _schedulesInDatasource.FirstOrDefault<Schedule>(
                schedule => schedule.Name == name);
        }

        /// <summary>
        /// Turns a state text into the integer stored on a schedule, daily time value or special
        /// event time value. For a policy-based schedule, "Night" gives the ID of the policy named
        /// "Night". For a mode-based schedule, the text is matched against mode codes. Any other
        /// type parses the text as a number, so "3" gives 3; non-numeric text makes Int32.Parse
        /// throw, and the caller catches and reports it.
        /// </summary>
        private int ParseScheduleState(
            ObjectType objectType, byte scheduleType, string scheduleName, string scheduleState)
        {
            if (scheduleType == (byte)ScheduleType.AuthenticationPolicyBased)
            {
                AuthenticationPolicy authenticationPolicy =
                    _authenticationPoliciesInDatasource.FirstOrDefault<AuthenticationPolicy>(
                        ap => ap.Name == scheduleState);

                // The message wording depends on objectType, so the report says whether the
                // schedule default, a daily value or a special event value was not found.
                if (authenticationPolicy == null)
                    throw new Exception(
                        GetExceptionMessage(objectType, scheduleType, scheduleName, scheduleState));

                return authenticationPolicy.ID;
            }
            
            if (scheduleType == (byte)ScheduleType.TimeAttandanceModeBased)
            {
                TimeAttendanceMode timeAttendanceMode =
                    _timeAttendanceModesInDatasource.FirstOrDefault<TimeAttendanceMode>(
                        tam => tam.Code == scheduleState);

                if (timeAttendanceMode == null)
                    throw new Exception(
                        GetExceptionMessage(objectType, scheduleType, scheduleName, scheduleState));

                return timeAttendanceMode.ID;
            }

            return Int32.Parse(scheduleState);
        }

        /// <summary>
        /// Chooses the localized "not found" message for the object kind and schedule type, filled
        /// with the schedule name and the state text that could not be resolved. "Error." is
        /// returned when no case matches.
        /// </summary>
        private string GetExceptionMessage(
            ObjectType objectType, byte scheduleType, string scheduleName, string scheduleState)
        {
            switch (objectType)
            {
                case ObjectType.Schedule:
                    if (scheduleType == (byte) ScheduleType.AuthenticationPolicyBased)
                    {
                        return ImportExceptionMessagesLocalization.ScheduleAuthenticationPolicyNotFound
                            .FormatWith(scheduleName, scheduleState);
                    }

                    if (scheduleType == (byte) ScheduleType.TimeAttandanceModeBased)
                    {
                        return ImportExceptionMessagesLocalization.ScheduleTimeAttendanceModeNotFound
                            .FormatWith(scheduleName, scheduleState);
                    }
                    break;

                case ObjectType.DailySchedule:
                    if (scheduleType == (byte) ScheduleType.AuthenticationPolicyBased)
                    {
                        return ImportExceptionMessagesLocalization.ScheduleAuthenticationPolicyNotFoundForDailySchedule
                            .FormatWith(scheduleName, scheduleState);
                    }

                    if (scheduleType == (byte) ScheduleType.TimeAttandanceModeBased)
                    {
                        return ImportExceptionMessagesLocalization.ScheduleTimeAttendanceModeNotFoundForDailySchedule
                            .FormatWith(
                                scheduleName, scheduleState);
                    }
                    break;

                case ObjectType.SpecialEvent:
                    if (scheduleType == (byte) ScheduleType.AuthenticationPolicyBased)
                    {
                        return ImportExceptionMessagesLocalization.ScheduleAuthenticationPolicyNotFoundForSpecialEvent
                            .FormatWith(scheduleName, scheduleState);
                    }

                    if (scheduleType == (byte) ScheduleType.TimeAttandanceModeBased)
                    {
                        return ImportExceptionMessagesLocalization.ScheduleTimeAttendanceModeNotFoundForSpecialEvent
                            .FormatWith(scheduleName, scheduleState);
                    }
                    break;
            }

            return "Error.";
        }

        /// <summary>
        /// Every error is written to NLog and then raised to Error subscribers; nothing is
        /// rethrown, so the import goes on.
        /// </summary>
        private void LogAndNotifyError(string errorText)
        {
            _logger.Error(errorText);

            NotifyError(errorText);
        }

        /// <summary>
        /// The argument is the count of schedules processed so far. The percentage uses integer
        /// division and is truncated: 2 of 3 gives 200 / 3 = 66. Nothing is computed when there are
        /// no subscribers.
        /// </summary>
        private void NotifyProgress(int processedPersons)
        {
            if (ProgressChanged != null)
            {
                var progress = processedPersons * 100 / _schedulesToImportCount;

                ProgressChanged(new ImportProgressChangedEventArgs(progress));
            }
        }

        /// <summary>
        /// Without subscribers the error is only logged by LogAndNotifyError.
        /// </summary>
        private void NotifyError(string errorText)
        {
            if (this.Error != null)
            {
                Error(new ImportMessageEventArgs(errorText));
            }
        }

        #region ICommand members

        /// <summary>
        /// Identifies this command as the schedule import.
        /// </summary>
        public Dratara.Infrastructure.Data.Import.ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.Schedule; }
        }

        /// <summary>
        /// These events are raised directly on the thread that runs Execute.
        /// </summary>
        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;

        #endregion
    }
}
