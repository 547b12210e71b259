/*
 * Imports attendance zones from a RACS import source into the server, updating zones whose names
 * already exist and inserting the rest, then attaching entry and exit access points by name.
 * Execute first records the operator activity, then loads two snapshots, the existing zones and
 * all access points, which the later steps read. These lists are filled only in Execute, so the
 * private helpers rely on Execute having run first. Each source item goes through Update or
 * Insert, which catch their own failures and report them through the Error event, so one bad item
 * doesn't stop the run. Progress is raised after every item as a whole percentage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure
{
    public class ImportAttendanceZone: IImportCommand
    {
        private readonly IRacsImportSource _importSource;

        /// <summary>
        /// Total item count from the source, set in Execute and used as the divisor for progress
        /// percentages.
        /// </summary>
        private int _dataToImportCount;

        /// <summary>
        /// Snapshot of the zones on the server, taken once at the start of Execute. Zones inserted
        /// during the run aren't added to it, so a name repeated later in the same source goes
        /// through Insert again rather than Update.
        /// </summary>
        private IList<AttendanceZone> _objectsInDatasource;

        /// <summary>
        /// All access points, loaded once per Execute and used to resolve the point names in the
        /// source to IDs.
        /// </summary>
        private IList<AccessPoint> _accessPoints;

        private readonly IAttendanceZoneProxyService _objectService;

        private readonly IAttendanceZoneMapper _objectMapper;

        private readonly IAccessPointProxyService _accessPointService;

        private readonly IOperatorActivityLogger _operatorActivityLogger;

        private readonly IAuthorizationService _authorizationService;

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public ImportAttendanceZone(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<IAttendanceZoneProxyService>();
            _objectMapper = serverProxy.GetService<IAttendanceZoneMapper>();
            _accessPointService = serverProxy.GetService<IAccessPointProxyService>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_objectService == null)
            {
                throw new ArgumentNullException("AttendanceZoneService");
            }

            // The source is read through its IRacsImportSource interface, which supplies the
            // attendance zone list that Execute reads.
            _importSource = importSource as IRacsImportSource;
        }
        public void Execute(CancellationToken cancellationToken)
        {
            // Records that the operator ran an attendance zone import under the current session,
            // before any data is read.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, (short)Modules.MasterDataBasic, (short)EntityTypes.AttendanceZone);

            // Both lists must be loaded before the loop, since AlreadyExist, Update and the point
            // assignment helpers read them.
            _objectsInDatasource = _objectService.GetAllListItems();
            _accessPoints = _accessPointService.GetAllListItems();

            var dataToImport = _importSource.GetAttendanceZones();
            _dataToImportCount = dataToImport.Count;

            var importedCount = 0;
            foreach (var attendanceZoneData in dataToImport)
            {
                // Cancellation is checked before each item. Items already written stay written,
                // and no further progress event is raised.
                if (cancellationToken.IsCancellationRequested)
                    return;
                
                if (AlreadyExist(attendanceZoneData.Name))
                {
                    Update(attendanceZoneData);
                }
                else
                {
                    Insert(attendanceZoneData);
                }

                // Progress counts every handled item, including ones whose insert or update failed
                // and was reported as an error.
                NotifyProgress(++importedCount);
            }
        }

        private bool AlreadyExist(string name)
        {
            // Exact, case-sensitive name match against the snapshot taken at the start of Execute.
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        private void Update(AttendanceZoneData attendanceZoneData)
        {
            try
            {

                var objectToUpdate = _objectsInDatasource.FirstOrDefault(o => o.Name == attendanceZoneData.Name);
                if (objectToUpdate == null) return;

                // The unchanged copy is passed along with the new values, so the service receives
                // both the before and after state of the zone.
                var originalObject = objectToUpdate.Clone();

                var mappedObject = _objectMapper.Map(attendanceZoneData);
                // The mapped object carries the existing ID, so the service updates that record
                // instead of creating a new one.
                mappedObject.ID = objectToUpdate.ID;

                _objectService.Update(originalObject, mappedObject, true);
                // Points are assigned only after the update succeeds; if Update throws, the catch
                // below skips this step.
                AssignPointsForUpdateOperation(mappedObject, attendanceZoneData);
            }
            catch (Dratara.Infrastructure.Data.Validation.ValidationException ex)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation error text.
                var errors = ex.ValidationResult.ValidationInformations.First().Message;

                string errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errors);
                _logger.Error(errorText);
                NotifyError(errorText);
            }
            catch (Exception e)
            {
                _logger.Error(e.Message);
                NotifyError(e.Message);
            }
        }

        private void Insert(AttendanceZoneData inputData)
        {
            try
            {
                var newObject = _objectMapper.Map(inputData);
                var newObjectID = _objectService.Insert(newObject);
                // The ID returned by Insert is used to fetch the stored zone before its points are
                // attached.
                AssignPointsForInsertOperation(newObjectID, inputData);
            }
            catch (Dratara.Infrastructure.Data.Validation.ValidationException ex)
            {
                var errors = ex.ValidationResult.ValidationInformations.First().Message;

                string errorText = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errors);
                _logger.Error(errorText);
                NotifyError(errorText);
            }
            catch (Exception e)
            {
                _logger.Error(e.Message);
                NotifyError(e.Message);
            }
        }

        /// <summary>
        /// Splits the source points into entry and exit lists by type and assigns each non-empty
        /// list to the new zone. A point whose access point name matches nothing in the snapshot is
        /// skipped without an error.
        /// </summary>
        private void AssignPointsForInsertOperation(int attendanceZoneId, AttendanceZoneData attendanceZoneData)
        {
            AttendanceZone attendanceZone = _objectService.GetById(attendanceZoneId);
            IList<int> entryPointsIDs = new List<int>();
            IList<int> exitPointsIDs = new List<int>();

            foreach (var attendanceZonePointData in attendanceZoneData.Points)
            {
                var accessPointWithGivenName = _accessPoints.FirstOrDefault(ap => ap.Name == attendanceZonePointData.AccessPointName);
                if (accessPointWithGivenName != null)
                {
                    // Type 0 marks an entry point; any other value is treated as an exit point.
                    if(attendanceZonePointData.Type == 0)
                        entryPointsIDs.Add(accessPointWithGivenName.ID);
                    else
                        exitPointsIDs.Add(accessPointWithGivenName.ID);
                }
            }

            if (entryPointsIDs.Count>0)
            {
                _objectService.AssignEntryPoints(attendanceZone, entryPointsIDs.ToArray());
            }
            
            if(exitPointsIDs.Count > 0)
            {
                _objectService.AssignExitPoints(attendanceZone, exitPointsIDs.ToArray());
            }
        }

        /// <summary>
        /// Assigns only the named points the zone doesn't already have, checked by ID against its
        /// current entry and exit points. Points already on the zone are neither reassigned nor
        /// removed, whatever their type in the source. For example, if the zone has points 4 and 7
        /// and the source lists 4 and 9, only 9 is assigned.
        /// </summary>
        private void AssignPointsForUpdateOperation(AttendanceZone attendanceZone, AttendanceZoneData attendanceZoneData)
        {

            IList <AccessPoint> currentPoints = _objectService.GetEntryAndExitPoints(attendanceZone.ID);
            IList<int> entryPointsIDs = new List<int>();
            IList<int> exitPointsIDs = new List<int>();

            foreach (var attendanceZonePointData in attendanceZoneData.Points)
            {
                var accessPointWithGivenName = _accessPoints.FirstOrDefault(ap => ap.Name == attendanceZonePointData.AccessPointName);
                if (accessPointWithGivenName != null && currentPoints.All(ap => ap.ID != accessPointWithGivenName.ID))
                {
                    if(attendanceZonePointData.Type == 0)
                        entryPointsIDs.Add(accessPointWithGivenName.ID);
                    else
                        exitPointsIDs.Add(accessPointWithGivenName.ID);
                }
            }

            if (entryPointsIDs.Count > 0)
            {
                _objectService.AssignEntryPoints(attendanceZone, entryPointsIDs.ToArray());
            }

            if (exitPointsIDs.Count > 0)
            {
                _objectService.AssignExitPoints(attendanceZone, exitPointsIDs.ToArray());
            }
        }

        private void NotifyError(string errorText)
        {
            if (Error != null)
                Error(new ImportMessageEventArgs(errorText));
        }
        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged != null)
            {
                // The percentage is an integer and rounds down: item 3 of 8 gives 300 / 8 = 37.
                // The divisor isn't zero here, because the loop that calls this only runs when the
                // source has items.
                var progress = processedEntities * 100 / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progress));
            }            
        }

        #region IImportCommand

        public ImportObjectType ImportObjectType 
        {
            get { return ImportObjectTypes.AttendanceZone; }
        }

        public event ImportProgressChangedEventHandler ProgressChanged;

        public event ImportMessageEventHandler Info;

        public event ImportMessageEventHandler Warning;

        public event ImportMessageEventHandler Error;
        #endregion

    }
}
