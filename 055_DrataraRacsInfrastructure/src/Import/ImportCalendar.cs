/*
 * Imports calendars from a RACS import source into the server. Execute writes one operator
 * activity entry, loads every existing calendar once into a cache, then walks the source list. A
 * calendar whose name matches a cached one is updated and keeps its stored IDs; any other calendar
 * is inserted. A failure on one calendar is logged and raised through the Error event, and the
 * loop goes on to the next. Progress is reported as an integer percentage after each calendar, and
 * cancellation is checked before each one.
 */
using System;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure.Import
{
    public class ImportCalendar : IImportCommand
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Total from the source, set in Execute and used by NotifyProgress as the divisor.
        /// </summary>
        private int _calendarsToImportCount;
        private readonly ICalendarProxyService _calendarService;
        private readonly IRacsImportSource _importSource;
        private readonly ICalendarMapper _calendarMapper;
        /// <summary>
        /// Snapshot taken once per Execute; inserts made during the run are not added to it, so two
        /// source entries sharing a new name both take the insert path.
        /// </summary>
        private IList<Calendar> _calendarsInDatasource;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;

        public ImportCalendar(IServerProxy serverProxy, IImportSource importSource)
        {
            // Checked before any GetService call, since those calls need the proxy.
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            

            _calendarService = serverProxy.GetService<ICalendarProxyService>();
            _calendarMapper = serverProxy.GetService<ICalendarMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_calendarService == null)
            {
                throw new ArgumentNullException("calendarService");
            }
            if (importSource == null)
            {
                throw new ArgumentNullException("importSource");
            }

            // Later calls go through this typed source, which provides GetCalendars.
            _importSource = importSource as IRacsImportSource;

        }

        public void Execute(CancellationToken cancellationToken)
        {
            // Must run before the loop, so the activity entry is written even if the run is
            // cancelled.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)104, (short)1034);

            // Loaded before the loop so CalendarAlreadyExist and GetCalendarByName can match names
            // in memory.
            _calendarsInDatasource = _calendarService.GetAllListItems();

            var calendars = _importSource.GetCalendars();

            _calendarsToImportCount = calendars.Count;
            int processedEntities = 0;
            foreach (var calendarData in calendars)
            {
                // Cancellation returns silently; calendars already written stay, and no further
                // progress or error events are raised.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }
               
                if (CalendarAlreadyExist(calendarData.Name))
                {
                    UpdateCalander(calendarData);
                }
                else
                {
                    InsertCalendar(calendarData);
                }

                // Called whether the insert or update succeeded, because both methods catch their
                // own errors.
                NotifyProgress(++processedEntities);

            }

        }

        public void InsertCalendar(CalendarData calendarData)
        {
            try
            {
                var entity = _calendarMapper.Map(calendarData);

                _calendarService.Insert(entity);
            }
            catch (ValidationException ex)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation text.
                var details = ex.ValidationResult.ValidationInformations.First().Message;
                var error = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, details);
                _logger.Error(error);
                NotifyError(error);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        public void UpdateCalander(CalendarData calendarData)
        {
            try
            {
                var calendar = GetCalendarByName(calendarData.Name);
                if (calendar != null)
                {
                    // The unchanged copy goes to Update as the old state alongside the mapped new
                    // state.
                    var oldCalendar = calendar.Clone();
                    var newCalendar = _calendarMapper.Map(calendarData);
                    // The mapped entity has no stored identity, so ID and GlobalID are copied from
                    // the cached calendar to target the existing record.
                    newCalendar.ID = calendar.ID;
                    newCalendar.GlobalID = calendar.GlobalID;
                    _calendarService.Update(oldCalendar, newCalendar, true);
                    // Entries are written in a separate call from the calendar's own fields, using
                    // the mapped DateList.
                    _calendarService.UpdateCalendarEntries(newCalendar, newCalendar.DateList.ToArray());
                }
            }
           catch (ValidationException ex)
            {
                var details = ex.ValidationResult.ValidationInformations.First().Message;
                var error = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, details);
                _logger.Error(error);
                NotifyError(error);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                NotifyError(ex.Message);
            }
        }

        public Calendar GetCalendarByName(string calendarName)
        {
            // Returns null when no name matches; with duplicate names the first cached one wins.
            return _calendarsInDatasource.FirstOrDefault(calendar => calendar.Name == calendarName);
        }

        public bool CalendarAlreadyExist(string calendarName)
        {
            return _calendarsInDatasource.Any(calendar => calendar.Name.Equals(calendarName));
        }


        private void NotifyProgress(int processedPersons)
        {
            if (ProgressChanged != null)
            {
                // Integer division truncates, so with 3 calendars the reported values are 33, 66
                // and 100.
                int progress = (processedPersons * 100) / _calendarsToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progress));
            }
        }

        private void NotifyError(string errorText)
        {
            if (Error != null)
            {
                Error(new ImportMessageEventArgs(errorText));
            }
        }

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.Calendar; }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;
    }
}
