/*
 * Links existing access-control objects, found by name, to an organization during import, either
 * as fresh assignments or as insert-or-update against what the organization already holds. A
 * public entry point sets a shared update flag, then FillAssignedObjects loads every object
 * catalogue once per importer instance and walks ten object kinds in a fixed sequence. Each
 * imported entry's name is resolved to an ID from the cached catalogues; an unknown name becomes
 * an exception with a localized message, and that or any other failure for the entry is logged and
 * reported through the base class while the loop moves on. All writes go through the organizations
 * service, stamped with the operator ID given at construction.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NLog;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Localization;

namespace Dratara.Racs.Infrastructure.Import.Import.HelperImporters
{
    /// <summary>
    /// Holds state between calls: the catalogues are loaded on first use and reused for every later
    /// organization handled by the same instance, while the update flag is rewritten by each public
    /// call. These are plain fields with no locking, so concurrent calls on one instance would
    /// share them.
    /// </summary>
    internal class OrganizationAssignedObjectsImporter : AssignedObjectsImporter
    {
        /// <summary>
        /// Written into every new assignment as its grantor and into GrantedBy of every assignment
        /// whose access level changes; fixed for the lifetime of the instance.
        /// </summary>
        private readonly int _currentOperatorId;
        /// <summary>
        /// Chooses between insert-only and insert-or-update handling; set by the public entry point
        /// before any entry is processed and read once per entry by all ten Fill methods.
        /// </summary>
        private bool _isUpdateOperation;
        /// <summary>
        /// Becomes true only after all ten catalogues have loaded without an exception and is never
        /// reset, so lookups always see the data source as it stood at the first fill.
        /// </summary>
        private bool _objectsListsFilled;
        /// <summary>
        /// Receives every assignment write and answers the per-organization queries used to find
        /// existing assignments; passed in directly, unlike the proxy services resolved in the
        /// constructor.
        /// </summary>
        private readonly IRacsOrganizationsService _organizationsService;
        /// <summary>
        /// Serves two catalogues: both persons and visitors are fetched through this one service.
        /// </summary>
        private readonly IAccessUserPersonProxyService _accessUserPersonService;
        private readonly IAccessCredentialProxyService _accessCredentialService;
        private readonly IAccessZoneProxyService _accessZoneService;
        private readonly IAlarmZoneProxyService _alarmZoneService;
        private readonly IAccessRightsProxyService _accessRightsService;
        private readonly ICalendarProxyService _calendarService;
        private readonly IScheduleProxyService _scheduleService;
        private readonly IAccessPointProxyService _accessPointService;
        private readonly IObjectMapProxyService _objectMapService;
        /// <summary>
        /// Catalogue caches, one per object kind, searched by name to turn imported names into IDs;
        /// each stays null until PrepareObjectsLists first runs, so no lookup may happen before it.
        /// </summary>
        private IList<AccessUserPerson> _accessUserPersons;
        private IList<AccessUserVisitor> _accessUserVisitors;
        private IList<AccessCredential> _accessCredentials;
        private IList<AccessZone> _accessZones;
        private IList<AlarmZone> _alarmZones;
        private IList<AccessRights> _accessRights;
        private IList<Calendar> _calendars;
        private IList<Schedule> _schedules;
        private IList<AccessPoint> _accessPoints;
        private IList<ObjectMap> _objectMaps;

        /// <summary>
        /// Resolves nine proxy services from the server proxy once, here, and keeps them for all
        /// later calls; no catalogue data is read until the first fill.
        /// </summary>
        public OrganizationAssignedObjectsImporter(Action<string> notifyErrorAction, Logger logger,
            IRacsOrganizationsService organizationService, IServerProxy serverProxy, int currentOperatorId)
            : base(notifyErrorAction, logger)
        {
            _organizationsService = organizationService;
            _accessUserPersonService = serverProxy.GetService<IAccessUserPersonProxyService>();
            _accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();
            _accessZoneService = serverProxy.GetService<IAccessZoneProxyService>();
            _alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();
            _accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();
            _calendarService = serverProxy.GetService<ICalendarProxyService>();
            _scheduleService = serverProxy.GetService<IScheduleProxyService>();
            _accessPointService = serverProxy.GetService<IAccessPointProxyService>();
            _objectMapService = serverProxy.GetService<IObjectMapProxyService>();
            _currentOperatorId = currentOperatorId;
        }

        /// <summary>
        /// Each listed entry goes straight to an Assign call, with no query for an existing
        /// assignment of the same object, so this path expects an organization that does not yet
        /// hold these objects.
        /// </summary>
        public void FillAssignedObjectsForInsertOperation(OrganizationData organizationData, int organizationId)
        {
            // Must be set before FillAssignedObjects because every Fill method reads it per entry;
            // the value then stays until the next public call changes it.
            _isUpdateOperation = false;
            FillAssignedObjects(organizationData, organizationId);
        }

        /// <summary>
        /// Each entry is first searched among the organization's current assignments, inserted if
        /// absent, and given the imported access level if it differs; assignments not named in the
        /// import data are left as they are.
        /// </summary>
        public void FillAssignedObjectsForUpdateOperation(OrganizationData organizationData, int organizationId)
        {
            _isUpdateOperation = true;
            FillAssignedObjects(organizationData, organizationId);
        }

        /// <summary>
        /// Catalogues must be ready before any name lookup, so PrepareObjectsLists runs first. Each
        /// kind's failures are contained per entry, so an unknown person name does not stop
        /// credentials, zones or later kinds from being processed. An exception from
        /// PrepareObjectsLists itself is not caught here and leaves through the caller.
        /// </summary>
        private void FillAssignedObjects(OrganizationData organizationData,int organizationId)
        {
            PrepareObjectsLists();
            FillAssignedAccessUserPersons(organizationData,organizationId);
            FillAssignedAccessUserVisitors(organizationData,organizationId);
            FillAssignedAccessCredentials(organizationData,organizationId);
            FillAssignedAccessZones(organizationData,organizationId);
            FillAssignedAlarmZones(organizationData,organizationId);
            FillAssignedAccessRights(organizationData,organizationId);
            FillAssignedCalendars(organizationData,organizationId);
            FillAssignedSchedules(organizationData,organizationId);
            FillAssignedAccessPoints(organizationData,organizationId);
            FillAssignedObjectMaps(organizationData,organizationId);
        }

        private void PrepareObjectsLists()
        {
            // Makes loading happen once per instance: a first call for organization 5 loads all
            // ten lists, and a following call for organization 6 reuses them without querying the
            // services again.
            if (!_objectsListsFilled)
            {
                _accessUserPersons = _accessUserPersonService.GetAllListItems();
                // Visitors come from the person service through a separate query, giving a
                // catalogue kept apart from persons for name resolution.
                _accessUserVisitors = _accessUserPersonService.GetAllVisitorsListItems();
                _accessCredentials = _accessCredentialService.GetAllListItems();
                _accessZones = _accessZoneService.GetAllListItems();
                _alarmZones = _alarmZoneService.GetAllListItems();
                _accessRights = _accessRightsService.GetAllListItems();
                _calendars = _calendarService.GetAllListItems();
                _schedules = _scheduleService.GetAllListItems();
                _accessPoints = _accessPointService.GetAllListItems();
                _objectMaps = _objectMapService.GetAllListItems();
                // Set after all fetches, so if any fetch above throws the flag stays false and the
                // next fill repeats the whole load, refetching lists that had already arrived.
                _objectsListsFilled = true;
            }
        }

        /// <summary>
        /// Shows the pattern every Fill method follows: resolve the name to an ID, fail the entry
        /// if unresolved, then branch on the update flag. An empty collection does nothing, and
        /// each entry succeeds or fails independently of the others.
        /// </summary>
        private void FillAssignedAccessUserPersons(OrganizationData organizationData, int organizationId)
        {
            foreach (OrganizationObjectData accessUserPersonData in organizationData.AccessUserPersons)
            {
                try
                {
                    // Searches the cached person catalogue; a null result means no person with
                    // exactly this name existed when the catalogues were loaded.
                    var assignedPersonIdInDatasource = GetAccessUserPersonId(accessUserPersonData.Name);

                    if (!assignedPersonIdInDatasource.HasValue)
                    {
                        // Thrown only to reach the catch below, which turns this localized
                        // message, formatted with the entry name and the organization name, into a
                        // log entry and a notification.
                        throw new Exception(ImportExceptionMessagesLocalization.OrganizationAccessUserPersonNotFound.
                            FormatWith(accessUserPersonData.Name, organizationData.Name));
                    }

                    if (_isUpdateOperation)
                    {
                        UpdateOrInsertOrganizationAccessUserPerson(accessUserPersonData, organizationId,
                            assignedPersonIdInDatasource.Value);
                    }
                    else
                    {
                        InsertNewOrganizationAccessUserPerson(accessUserPersonData, organizationId,
                            assignedPersonIdInDatasource.Value);
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is passed on; the failed entry is skipped and the loop
                    // continues with the next person. Exceptions from the service writes inside
                    // the try also end here.
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds the assignment from organization ID, object ID, imported access level and
        /// operator ID, then hands it to the service. For example, a person resolved to ID 42 for
        /// organization 7 yields CreateNew(7, 42, level, operator) followed by AssignUserPerson(7,
        /// ...).
        /// </summary>
        private void InsertNewOrganizationAccessUserPerson(OrganizationObjectData assignedPersonData, int organizationId,
            int assignedPersonIdInDatasource)
        {
            var assignedAccessUserPerson = OrganizationAccessUserPerson.CreateNew(organizationId,
                assignedPersonIdInDatasource, assignedPersonData.AccessLevel, _currentOperatorId);
            _organizationsService.AssignUserPerson(organizationId, assignedAccessUserPerson);
        }

        /// <summary>
        /// Three outcomes: no existing assignment leads to an insert, a different access level
        /// leads to an update, and an equal level leads to no service call at all.
        /// </summary>
        private void UpdateOrInsertOrganizationAccessUserPerson(OrganizationObjectData assignedPersonData, int organizationId,
            int assignedPersonIdInDatasource)
        {
            OrganizationAccessUserPerson existingOrganizationAccessUserPerson =
                GetExistingOrganizationAccessUserPerson(assignedPersonIdInDatasource, organizationId);

            if (existingOrganizationAccessUserPerson == null)
            {
                InsertNewOrganizationAccessUserPerson(assignedPersonData, organizationId, assignedPersonIdInDatasource);
                return;
            }

            // Only the access level is compared, so when it matches nothing is written and
            // GrantedBy keeps whichever operator granted it earlier.
            if (assignedPersonData.AccessLevel != existingOrganizationAccessUserPerson.AccessLevel)
            {
                // The original is left unmodified and passed next to a changed clone, so the
                // service receives both the old and the new state; the clone carries the imported
                // level and the current operator as grantor.
                OrganizationAccessUserPerson clonedOrganizationAccessUserPerson = existingOrganizationAccessUserPerson
                    .Clone();
                clonedOrganizationAccessUserPerson.AccessLevel = assignedPersonData.AccessLevel;
                clonedOrganizationAccessUserPerson.GrantedBy = _currentOperatorId;
                _organizationsService.UpdateAssignedUserPerson(existingOrganizationAccessUserPerson,
                    clonedOrganizationAccessUserPerson);
            }
        }

        /// <summary>
        /// Same flow as persons, but names resolve only against the visitor catalogue, so a name
        /// present only among persons fails here with the visitor-specific message.
        /// </summary>
        private void FillAssignedAccessUserVisitors(OrganizationData organizationData, int organizationId)
        {
            foreach (OrganizationObjectData accessUserVisitorData in organizationData.AccessUserVisitors)
            {
                try
                {
                    var assignedVisitorIdInDatasource = GetAccessUserVisitorId(accessUserVisitorData.Name);

                    if (!assignedVisitorIdInDatasource.HasValue)
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.OrganizationAccessUserVisitorNotFound.
                          FormatWith(accessUserVisitorData.Name, organizationData.Name));
                    }

                    if (_isUpdateOperation)
                    {
                        UpdateOrInsertOrganizationAccessUserVisitor(accessUserVisitorData, organizationId,
                            assignedVisitorIdInDatasource.Value);
                    }
                    else
                    {
                        InsertNewOrganizationAccessUserVisitor(accessUserVisitorData, organizationId,
                            assignedVisitorIdInDatasource.Value);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Visitor assignments are written through the person path, as an
        /// OrganizationAccessUserPerson sent to AssignUserPerson, with the visitor's catalogue ID
        /// in the person position.
        /// </summary>
        private void InsertNewOrganizationAccessUserVisitor(OrganizationObjectData assignedVisitorData, int organizationId,
            int assignedVisitorIdInDatasource)
        {
            InsertNewOrganizationAccessUserPerson(assignedVisitorData, organizationId, assignedVisitorIdInDatasource);
        }

        /// <summary>
        /// The existing-assignment search also runs through the organization's user persons,
        /// matching the visitor ID against AccessUserPerson.ID, so visitors and persons share one
        /// assignment list.
        /// </summary>
        private void UpdateOrInsertOrganizationAccessUserVisitor(OrganizationObjectData assignedVisitorData, int organizationId,
            int assignedVisitorIdInDatasource)
        {
            OrganizationAccessUserPerson existingOrganizationAccessUserVisitor =
                GetExistingOrganizationAccessUserVisitor(assignedVisitorIdInDatasource, organizationId);

            if (existingOrganizationAccessUserVisitor == null)
            {
                InsertNewOrganizationAccessUserVisitor(assignedVisitorData, organizationId, assignedVisitorIdInDatasource);
                return;
            }

            // As for persons, an unchanged level means no write, and a changed one produces a
            // clone passed to UpdateAssignedUserPerson.
            if (assignedVisitorData.AccessLevel != existingOrganizationAccessUserVisitor.AccessLevel)
            {
                OrganizationAccessUserPerson clonedOrganizationAccessUserVisitor =
                    existingOrganizationAccessUserVisitor.Clone();
                clonedOrganizationAccessUserVisitor.AccessLevel = assignedVisitorData.AccessLevel;
                clonedOrganizationAccessUserVisitor.GrantedBy = _currentOperatorId;
                _organizationsService.UpdateAssignedUserPerson(existingOrganizationAccessUserVisitor,
                    clonedOrganizationAccessUserVisitor);
            }
        }

        /// <summary>
        /// Resolves credential names against the credential catalogue; an unknown name is reported
        /// with the credential-specific message and the loop moves to the next credential.
        /// </summary>
        private void FillAssignedAccessCredentials(OrganizationData organizationData, int organizationId)
        {
            foreach (OrganizationObjectData accessCredentialData in organizationData.AccessCredentials)
            {
                try
                {
                    var assignedCredentialIdInDatasource = GetAccessCredentialId(accessCredentialData.Name);

                    if (!assignedCredentialIdInDatasource.HasValue)
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.OrganizationAccessCredentialNotFound.
                          FormatWith(accessCredentialData.Name, organizationData.Name));
                    }

                    if (_isUpdateOperation)
                    {
                        UpdateOrInsertOrganizationAccessCredential(accessCredentialData, organizationId,
                            assignedCredentialIdInDatasource.Value);
                    }
                    else
                    {
                        InsertNewOrganizationAccessCredential(accessCredentialData, organizationId,
                            assignedCredentialIdInDatasource.Value);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Uses OrganizationAccessCredential.CreateNew and AssignCredential with the same four
        /// values as the other kinds.
        /// </summary>
        private void InsertNewOrganizationAccessCredential(OrganizationObjectData assignedCredentialData, int organizationId,
            int assignedCredentialIdInDatasource)
        {
            var assignedAccessCredential = OrganizationAccessCredential.CreateNew(organizationId,
                assignedCredentialIdInDatasource, assignedCredentialData.AccessLevel, _currentOperatorId);
            _organizationsService.AssignCredential(organizationId, assignedAccessCredential);
        }

        /// <summary>
        /// Looks up the organization's credential assignments by credential ID; when absent
        /// inserts, when present compares access levels.
        /// </summary>
        private void UpdateOrInsertOrganizationAccessCredential(OrganizationObjectData assignedCredentialData, int organizationId,
            int assignedCredentialIdInDatasource)
        {
            OrganizationAccessCredential existingOrganizationAccessCredential =
                GetExistingOrganizationAccessCredential(assignedCredentialIdInDatasource, organizationId);

            if (existingOrganizationAccessCredential == null)
            {
                InsertNewOrganizationAccessCredential(assignedCredentialData, organizationId, assignedCredentialIdInDatasource);
                return;
            }

            if (assignedCredentialData.AccessLevel != existingOrganizationAccessCredential.AccessLevel)
            {
                // Clone keeps the stored assignment intact so UpdateAssignedCredential gets both
                // versions; only the level and the grantor differ.
                OrganizationAccessCredential clonedOrganizationAccessCredential = existingOrganizationAccessCredential
                    .Clone();
                clonedOrganizationAccessCredential.AccessLevel = assignedCredentialData.AccessLevel;
                clonedOrganizationAccessCredential.GrantedBy = _currentOperatorId;
                _organizationsService.UpdateAssignedCredential(existingOrganizationAccessCredential,
                    clonedOrganizationAccessCredential);
            }
        }

        /// <summary>
        /// For example, in update mode a zone named "Lobby" resolving to ID 15, for an organization
        /// with no assignment to zone 15, goes through the insert path; with an assignment at the
        /// same level, nothing is written.
        /// </summary>
        private void FillAssignedAccessZones(OrganizationData organizationData, int organizationId)
        {
            foreach (OrganizationObjectData accessZoneData in organizationData.AccessZones)
            {
                try
                {
                    var assignedAccessZoneIdInDatasource = GetAccessZoneId(accessZoneData.Name);

                    if (!assignedAccessZoneIdInDatasource.HasValue)
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.OrganizationAccessZoneNotFound.
                          FormatWith(accessZoneData.Name, organizationData.Name));
                    }

                    if (_isUpdateOperation)
                    {
                        UpdateOrInsertOrganizationAccessZone(accessZoneData, organizationId,
                            assignedAccessZoneIdInDatasource.Value);
                    }
                    else
                    {
                        InsertNewOrganizationAccessZone(accessZoneData, organizationId,
                            assignedAccessZoneIdInDatasource.Value);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes a new zone assignment through AssignZone, granted by the current operator.
        /// </summary>
        private void InsertNewOrganizationAccessZone(OrganizationObjectData assignedAccessZoneData, int organizationId,
            int assignedAccessZoneIdInDatasource)
        {
            var assignedAccessZone = OrganizationAccessZone.CreateNew(organizationId,
                assignedAccessZoneIdInDatasource, assignedAccessZoneData.AccessLevel, _currentOperatorId);
            _organizationsService.AssignZone(organizationId, assignedAccessZone);
        }

        /// <summary>
        /// Existing zone assignment is found by the nested AccessZone ID; differing level leads to
        /// UpdateAssignedZone with original and clone.
        /// </summary>
        private void UpdateOrInsertOrganizationAccessZone(OrganizationObjectData assignedAccessZoneData, int organizationId,
            int assignedAccessZoneIdInDatasource)
        {
            OrganizationAccessZone existingOrganizationAccessZone =
                GetExistingOrganizationAccessZone(assignedAccessZoneIdInDatasource, organizationId);

            if (existingOrganizationAccessZone == null)
            {
                InsertNewOrganizationAccessZone(assignedAccessZoneData, organizationId, assignedAccessZoneIdInDatasource);
                return;
            }

            if (assignedAccessZoneData.AccessLevel != existingOrganizationAccessZone.AccessLevel)
            {
                OrganizationAccessZone clonedOrganizationAccessZone = existingOrganizationAccessZone
                    .Clone();
                clonedOrganizationAccessZone.AccessLevel = assignedAccessZoneData.AccessLevel;
                clonedOrganizationAccessZone.GrantedBy = _currentOperatorId;
                _organizationsService.UpdateAssignedZone(existingOrganizationAccessZone,
                    clonedOrganizationAccessZone);
            }
        }

        /// <summary>
        /// Alarm zones resolve against their own catalogue, separate from access zones, so a name
        /// must exist in the alarm-zone list to succeed here.
        /// </summary>
        private void FillAssignedAlarmZones(OrganizationData organizationData, int organizationId)
        {
            foreach (OrganizationObjectData alarmZoneData in organizationData.AlarmZones)
            {
                try
                {
                    var assignedAlarmZoneIdInDatasource = GetAlarmZoneId(alarmZoneData.Name);

                    if (!assignedAlarmZoneIdInDatasource.HasValue)
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.OrganizationAlarmZoneNotFound.
                          FormatWith(alarmZoneData.Name, organizationData.Name));
                    }

                    if (_isUpdateOperation)
                    {
                        UpdateOrInsertOrganizationAlarmZone(alarmZoneData, organizationId,
                            assignedAlarmZoneIdInDatasource.Value);
                    }
                    else
                    {
                        InsertNewOrganizationAlarmZone(alarmZoneData, organizationId,
                            assignedAlarmZoneIdInDatasource.Value);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes through AssignAlarmZone with organization ID, alarm-zone ID, imported level and
        /// operator.
        /// </summary>
        private void InsertNewOrganizationAlarmZone(OrganizationObjectData assignedAlarmZoneData, int organizationId,
            int assignedAlarmZoneIdInDatasource)
        {
            var assignedAlarmZone = OrganizationAlarmZone.CreateNew(organizationId,
                assignedAlarmZoneIdInDatasource, assignedAlarmZoneData.AccessLevel, _currentOperatorId);
            _organizationsService.AssignAlarmZone(organizationId, assignedAlarmZone);
        }

        /// <summary>
        /// Matches on the nested AlarmZone ID among the organization's alarm-zone assignments
        /// before deciding between insert, update and no change.
        /// </summary>
        private void UpdateOrInsertOrganizationAlarmZone(OrganizationObjectData assignedAlarmZoneData, int organizationId,
            int assignedAlarmZoneIdInDatasource)
        {
            OrganizationAlarmZone existingOrganizationAlarmZone =
                GetExistingOrganizationAlarmZone(assignedAlarmZoneIdInDatasource, organizationId);

            if (existingOrganizationAlarmZone == null)
            {
                InsertNewOrganizationAlarmZone(assignedAlarmZoneData, organizationId, assignedAlarmZoneIdInDatasource);
                return;
            }

            if (assignedAlarmZoneData.AccessLevel != existingOrganizationAlarmZone.AccessLevel)
            {
                OrganizationAlarmZone clonedOrganizationAlarmZone = existingOrganizationAlarmZone
                    .Clone();
                clonedOrganizationAlarmZone.AccessLevel = assignedAlarmZoneData.AccessLevel;
                clonedOrganizationAlarmZone.GrantedBy = _currentOperatorId;
                _organizationsService.UpdateAssignedAlarmZone(existingOrganizationAlarmZone,
                    clonedOrganizationAlarmZone);
            }
        }

        /// <summary>
        /// Access rights resolve by name against the rights catalogue; each failure is reported
        /// with its own localized message and the loop continues.
        /// </summary>
        private void FillAssignedAccessRights(OrganizationData organizationData, int organizationId)
        {
            foreach (OrganizationObjectData accessRightsData in organizationData.AccessRights)
            {
                try
                {
                    var assignedAccessRightsIdInDatasource = GetAccessRightsId(accessRightsData.Name);

                    if (!assignedAccessRightsIdInDatasource.HasValue)
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.OrganizationAccessRightsNotFound.
                          FormatWith(accessRightsData.Name, organizationData.Name));
                    }

                    if (_isUpdateOperation)
                    {
                        UpdateOrInsertOrganizationAccessRights(accessRightsData, organizationId,
                            assignedAccessRightsIdInDatasource.Value);
                    }
                    else
                    {
                        InsertNewOrganizationAccessRights(accessRightsData, organizationId,
                            assignedAccessRightsIdInDatasource.Value);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes through AssignRights; the organization ID is passed both inside the new
        /// assignment and as the call's first argument, as for every kind.
        /// </summary>
        private void InsertNewOrganizationAccessRights(OrganizationObjectData assignedAccessRightsData, int organizationId,
            int assignedAccessRightsIdInDatasource)
        {
            var assignedAccessRights = OrganizationAccessRights.CreateNew(organizationId,
                assignedAccessRightsIdInDatasource, assignedAccessRightsData.AccessLevel, _currentOperatorId);
            _organizationsService.AssignRights(organizationId, assignedAccessRights);
        }

        /// <summary>
        /// Insert when the organization holds no assignment for this rights ID; otherwise update
        /// only when the access level changed.
        /// </summary>
        private void UpdateOrInsertOrganizationAccessRights(OrganizationObjectData assignedAccessRightsData, int organizationId,
            int assignedAccessRightsIdInDatasource)
        {
            OrganizationAccessRights existingOrganizationAccessRights =
                GetExistingOrganizationAccessRights(assignedAccessRightsIdInDatasource, organizationId);

            if (existingOrganizationAccessRights == null)
            {
                InsertNewOrganizationAccessRights(assignedAccessRightsData, organizationId, assignedAccessRightsIdInDatasource);
                return;
            }

            if (assignedAccessRightsData.AccessLevel != existingOrganizationAccessRights.AccessLevel)
            {
                OrganizationAccessRights clonedOrganizationAccessRights = existingOrganizationAccessRights
                    .Clone();
                clonedOrganizationAccessRights.AccessLevel = assignedAccessRightsData.AccessLevel;
                clonedOrganizationAccessRights.GrantedBy = _currentOperatorId;
                _organizationsService.UpdateAssignedRights(existingOrganizationAccessRights,
                    clonedOrganizationAccessRights);
            }
        }

        /// <summary>
        /// Calendars follow the shared flow, resolving against the calendar catalogue cached at
        /// first load.
        /// </summary>
        private void FillAssignedCalendars(OrganizationData organizationData, int organizationId)
        {
            foreach (OrganizationObjectData calendarData in organizationData.Calendars)
            {
                try
                {
                    var assignedCalendarIdInDatasource = GetCalendarId(calendarData.Name);

                    if (!assignedCalendarIdInDatasource.HasValue)
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.OrganizationCalendarNotFound.
                          FormatWith(calendarData.Name, organizationData.Name));
                    }

                    if (_isUpdateOperation)
                    {
                        UpdateOrInsertOrganizationCalendar(calendarData, organizationId,
                            assignedCalendarIdInDatasource.Value);
                    }
                    else
                    {
                        InsertNewOrganizationCalendar(calendarData, organizationId,
                            assignedCalendarIdInDatasource.Value);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes a new calendar assignment through AssignCalendar.
        /// </summary>
        private void InsertNewOrganizationCalendar(OrganizationObjectData assignedCalendarData, int organizationId,
            int assignedCalendarIdInDatasource)
        {
            var assignedCalendar = OrganizationCalendar.CreateNew(organizationId,
                assignedCalendarIdInDatasource, assignedCalendarData.AccessLevel, _currentOperatorId);
            _organizationsService.AssignCalendar(organizationId, assignedCalendar);
        }

        /// <summary>
        /// Searches the organization's calendar assignments by nested Calendar ID; an equal access
        /// level leaves the stored assignment untouched.
        /// </summary>
        private void UpdateOrInsertOrganizationCalendar(OrganizationObjectData assignedCalendarData, int organizationId,
            int assignedCalendarIdInDatasource)
        {
            OrganizationCalendar existingOrganizationCalendar =
                GetExistingOrganizationCalendar(assignedCalendarIdInDatasource, organizationId);

            if (existingOrganizationCalendar == null)
            {
                InsertNewOrganizationCalendar(assignedCalendarData, organizationId, assignedCalendarIdInDatasource);
                return;
            }

            if (assignedCalendarData.AccessLevel != existingOrganizationCalendar.AccessLevel)
            {
                OrganizationCalendar clonedOrganizationCalendar = existingOrganizationCalendar
                    .Clone();
                clonedOrganizationCalendar.AccessLevel = assignedCalendarData.AccessLevel;
                clonedOrganizationCalendar.GrantedBy = _currentOperatorId;
                _organizationsService.UpdateAssignedCalendar(existingOrganizationCalendar,
                    clonedOrganizationCalendar);
            }
        }

        /// <summary>
        /// Schedules follow the shared flow against the schedule catalogue; unknown names are
        /// reported per entry.
        /// </summary>
        private void FillAssignedSchedules(OrganizationData organizationData, int organizationId)
        {
            foreach (OrganizationObjectData scheduleData in organizationData.Schedules)
            {
                try
                {
                    var assignedScheduleIdInDatasource = GetScheduleId(scheduleData.Name);

                    if (!assignedScheduleIdInDatasource.HasValue)
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.OrganizationScheduleNotFound.
                          FormatWith(scheduleData.Name, organizationData.Name));
                    }

                    if (_isUpdateOperation)
                    {
                        UpdateOrInsertOrganizationSchedule(scheduleData, organizationId,
                            assignedScheduleIdInDatasource.Value);
                    }
                    else
                    {
                        InsertNewOrganizationSchedule(scheduleData, organizationId,
                            assignedScheduleIdInDatasource.Value);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes a new schedule assignment through AssignSchedule.
        /// </summary>
        private void InsertNewOrganizationSchedule(OrganizationObjectData assignedScheduleData, int organizationId,
            int assignedScheduleIdInDatasource)
        {
            var assignedSchedule = OrganizationSchedule.CreateNew(organizationId,
                assignedScheduleIdInDatasource, assignedScheduleData.AccessLevel, _currentOperatorId);
            _organizationsService.AssignSchedule(organizationId, assignedSchedule);
        }

        /// <summary>
        /// Same insert-or-update decision, using the organization's schedule assignments matched by
        /// nested Schedule ID.
        /// </summary>
        private void UpdateOrInsertOrganizationSchedule(OrganizationObjectData assignedScheduleData, int organizationId,
            int assignedScheduleIdInDatasource)
        {
            OrganizationSchedule existingOrganizationSchedule =
                GetExistingOrganizationSchedule(assignedScheduleIdInDatasource, organizationId);

            if (existingOrganizationSchedule == null)
            {
                InsertNewOrganizationSchedule(assignedScheduleData, organizationId, assignedScheduleIdInDatasource);
                return;
            }

            if (assignedScheduleData.AccessLevel != existingOrganizationSchedule.AccessLevel)
            {
                OrganizationSchedule clonedOrganizationSchedule = existingOrganizationSchedule
                    .Clone();
                clonedOrganizationSchedule.AccessLevel = assignedScheduleData.AccessLevel;
                clonedOrganizationSchedule.GrantedBy = _currentOperatorId;
                _organizationsService.UpdateAssignedSchedule(existingOrganizationSchedule,
                    clonedOrganizationSchedule);
            }
        }

        /// <summary>
        /// Access points resolve against the access-point catalogue; this is the ninth kind
        /// processed in each fill.
        /// </summary>
        private void FillAssignedAccessPoints(OrganizationData organizationData, int organizationId)
        {
            foreach (OrganizationObjectData accessPointData in organizationData.AccessPoints)
            {
                try
                {
                    var assignedAccessPointIdInDatasource = GetAccessPointId(accessPointData.Name);

                    if (!assignedAccessPointIdInDatasource.HasValue)
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.OrganizationAccessPointNotFound.
                          FormatWith(accessPointData.Name, organizationData.Name));
                    }

                    if (_isUpdateOperation)
                    {
                        UpdateOrInsertOrganizationAccessPoint(accessPointData, organizationId,
                            assignedAccessPointIdInDatasource.Value);
                    }
                    else
                    {
                        InsertNewOrganizationAccessPoint(accessPointData, organizationId,
                            assignedAccessPointIdInDatasource.Value);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes through AssignPoint with the imported level and current operator.
        /// </summary>
        private void InsertNewOrganizationAccessPoint(OrganizationObjectData assignedAccessPointData, int organizationId,
            int assignedAccessPointIdInDatasource)
        {
            var assignedAccessPoint = OrganizationAccessPoint.CreateNew(organizationId,
                assignedAccessPointIdInDatasource, assignedAccessPointData.AccessLevel, _currentOperatorId);
            _organizationsService.AssignPoint(organizationId, assignedAccessPoint);
        }

        /// <summary>
        /// Finds the existing point assignment by nested AccessPoint ID, then inserts or updates
        /// the level as for the other kinds.
        /// </summary>
        private void UpdateOrInsertOrganizationAccessPoint(OrganizationObjectData assignedAccessPointData, int organizationId,
            int assignedAccessPointIdInDatasource)
        {
            OrganizationAccessPoint existingOrganizationAccessPoint =
                GetExistingOrganizationAccessPoint(assignedAccessPointIdInDatasource, organizationId);

            if (existingOrganizationAccessPoint == null)
            {
                InsertNewOrganizationAccessPoint(assignedAccessPointData, organizationId, assignedAccessPointIdInDatasource);
                return;
            }

            if (assignedAccessPointData.AccessLevel != existingOrganizationAccessPoint.AccessLevel)
            {
                OrganizationAccessPoint clonedOrganizationAccessPoint = existingOrganizationAccessPoint
                    .Clone();
                clonedOrganizationAccessPoint.AccessLevel = assignedAccessPointData.AccessLevel;
                clonedOrganizationAccessPoint.GrantedBy = _currentOperatorId;
                _organizationsService.UpdateAssignedPoint(existingOrganizationAccessPoint,
                    clonedOrganizationAccessPoint);
            }
        }

        /// <summary>
        /// Object maps are handled last; their catalogue comes from the object-map proxy service
        /// resolved in the constructor.
        /// </summary>
        private void FillAssignedObjectMaps(OrganizationData organizationData, int organizationId)
        {
            foreach (OrganizationObjectData objectMapData in organizationData.ObjectMaps)
            {
                try
                {
                    var assignedObjectMapIdInDatasource = GetObjectMapId(objectMapData.Name);

                    if (!assignedObjectMapIdInDatasource.HasValue)
                    {
                        throw new Exception(ImportExceptionMessagesLocalization.OrganizationObjectMapNotFound.
                          FormatWith(objectMapData.Name, organizationData.Name));
                    }

                    if (_isUpdateOperation)
                    {
                        UpdateOrInsertOrganizationObjectMap(objectMapData, organizationId,
                            assignedObjectMapIdInDatasource.Value);
                    }
                    else
                    {
                        InsertNewOrganizationObjectMap(objectMapData, organizationId,
                            assignedObjectMapIdInDatasource.Value);
                    }
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes through AssignObjectMap with the same four values used for every kind.
        /// </summary>
        private void InsertNewOrganizationObjectMap(OrganizationObjectData assignedObjectMapData, int organizationId,
            int assignedObjectMapIdInDatasource)
        {
            var assignedObjectMap = OrganizationObjectMap.CreateNew(organizationId,
                assignedObjectMapIdInDatasource, assignedObjectMapData.AccessLevel, _currentOperatorId);
            _organizationsService.AssignObjectMap(organizationId, assignedObjectMap);
        }

        /// <summary>
        /// Matches on the nested ObjectMap ID; only a changed access level leads to
        /// UpdateAssignedObjectMap.
        /// </summary>
        private void UpdateOrInsertOrganizationObjectMap(OrganizationObjectData assignedObjectMapData, int organizationId,
            int assignedObjectMapIdInDatasource)
        {
            OrganizationObjectMap existingOrganizationObjectMap =
                GetExistingOrganizationObjectMap(assignedObjectMapIdInDatasource, organizationId);

            if (existingOrganizationObjectMap == null)
            {
                InsertNewOrganizationObjectMap(assignedObjectMapData, organizationId, assignedObjectMapIdInDatasource);
                return;
            }

            if (assignedObjectMapData.AccessLevel != existingOrganizationObjectMap.AccessLevel)
            {
                OrganizationObjectMap clonedOrganizationObjectMap = existingOrganizationObjectMap
                    .Clone();
                clonedOrganizationObjectMap.AccessLevel = assignedObjectMapData.AccessLevel;
                clonedOrganizationObjectMap.GrantedBy = _currentOperatorId;
                _organizationsService.UpdateAssignedObjectMap(existingOrganizationObjectMap,
                    clonedOrganizationObjectMap);
            }
        }

        /// <summary>
        /// Name lookups compare with string ==, which is ordinal and case-sensitive, so "Gate A"
        /// does not match "gate a"; with duplicate names the first item in catalogue order wins.
        /// The nullable result lets callers tell an unknown name from a real ID.
        /// </summary>
        private int? GetAccessUserPersonId(string name)
        {
            AccessUserPerson accessUserPerson = _accessUserPersons.FirstOrDefault(
                person => person.Name == name);
            return accessUserPerson != null ? accessUserPerson.ID : (int?)null;
        }

        /// <summary>
        /// Searches only the visitor catalogue, never the person one.
        /// </summary>
        private int? GetAccessUserVisitorId(string name)
        {
            AccessUserVisitor accessUserVisitor = _accessUserVisitors.FirstOrDefault(
                visitor => visitor.Name == name);
            return accessUserVisitor != null ? accessUserVisitor.ID : (int?)null;
        }

        /// <summary>
        /// Same ordinal, first-match rule over the cached credentials.
        /// </summary>
        private int? GetAccessCredentialId(string name)
        {
            AccessCredential accessCredential = _accessCredentials.FirstOrDefault(
                        credential => credential.Name == name);
            return accessCredential != null ? accessCredential.ID : (int?)null;
        }

        /// <summary>
        /// Returns the ID of the first access zone with exactly this name, or null.
        /// </summary>
        private int? GetAccessZoneId(string name)
        {
            AccessZone accessZone = _accessZones.FirstOrDefault(
                        zone => zone.Name == name);
            return accessZone != null ? accessZone.ID : (int?)null;
        }

        /// <summary>
        /// Searches alarm zones only; an access zone of the same name does not match.
        /// </summary>
        private int? GetAlarmZoneId(string name)
        {
            AlarmZone alarmZone = _alarmZones.FirstOrDefault(
                        az => az.Name == name);
            return alarmZone != null ? alarmZone.ID : (int?)null;
        }

        /// <summary>
        /// First rights entry with this exact name, or null.
        /// </summary>
        private int? GetAccessRightsId(string name)
        {
            AccessRights accessRights = _accessRights.FirstOrDefault(
                        rights => rights.Name == name);
            return accessRights != null ? accessRights.ID : (int?)null;
        }

        /// <summary>
        /// First calendar with this exact name, or null.
        /// </summary>
        private int? GetCalendarId(string name)
        {
            Calendar calendar = _calendars.FirstOrDefault(
                        cal => cal.Name == name);
            return calendar != null ? calendar.ID : (int?)null;
        }

        /// <summary>
        /// First schedule with this exact name, or null.
        /// </summary>
        private int? GetScheduleId(string name)
        {
            Schedule schedule = _schedules.FirstOrDefault(
                        s => s.Name == name);
            return schedule != null ? schedule.ID : (int?)null;
        }

        /// <summary>
        /// First access point with this exact name, or null.
        /// </summary>
        private int? GetAccessPointId(string name)
        {
            AccessPoint accessPoint = _accessPoints.FirstOrDefault(
                        point => point.Name == name);
            return accessPoint != null ? accessPoint.ID : (int?)null;
        }

        /// <summary>
        /// First object map with this exact name, or null; the last lookup used by the fill
        /// sequence.
        /// </summary>
        private int? GetObjectMapId(string name)
        {
            ObjectMap objectMap = _objectMaps.FirstOrDefault(
                                    map => map.Name == name);
            return objectMap != null ? objectMap.ID : (int?)null;
        }

        /// <summary>
        /// Asks the service for the organization's person assignments on every call rather than
        /// caching them, and returns the first whose nested person has the given ID, or null when
        /// none does.
        /// </summary>
        private OrganizationAccessUserPerson GetExistingOrganizationAccessUserPerson(int assignedPersonId, int organizationId)
        {
            return _organizationsService.GetUserPersons(organizationId).FirstOrDefault(
                                            organizationPerson => organizationPerson.AccessUserPerson.ID == assignedPersonId);
        }

        /// <summary>
        /// Visitors are searched in the person assignment list, with the visitor ID treated as a
        /// person ID.
        /// </summary>
        private OrganizationAccessUserPerson GetExistingOrganizationAccessUserVisitor(int assignedVisitorId, int organizationId)
        {
            return GetExistingOrganizationAccessUserPerson(assignedVisitorId, organizationId);
        }

        /// <summary>
        /// Queries the organization's credential assignments on each call and returns the first
        /// whose nested credential has this ID.
        /// </summary>
        private OrganizationAccessCredential GetExistingOrganizationAccessCredential(int assignedCredentialId, int organizationId)
        {
            return _organizationsService.GetCredentials(organizationId).FirstOrDefault(
                                            organizationCredential => organizationCredential.AccessCredential.ID == assignedCredentialId);
        }

        /// <summary>
        /// Queries the organization's zone assignments on each call; null when no nested zone has
        /// this ID.
        /// </summary>
        private OrganizationAccessZone GetExistingOrganizationAccessZone(int assignedAccessZoneId, int organizationId)
        {
            return _organizationsService.GetZones(organizationId).FirstOrDefault(
                                            organizationAccessZone => organizationAccessZone.AccessZone.ID == assignedAccessZoneId);
        }

        /// <summary>
        /// Queries alarm-zone assignments on each call; first match on the nested alarm-zone ID, or
        /// null.
        /// </summary>
        private OrganizationAlarmZone GetExistingOrganizationAlarmZone(int assignedAlarmZoneId, int organizationId)
        {
            return _organizationsService.GetAlarmZones(organizationId).FirstOrDefault(
                                            organizationAlarmZone => organizationAlarmZone.AlarmZone.ID == assignedAlarmZoneId);
        }

        /// <summary>
        /// Queries rights assignments on each call; first match on the nested rights ID, or null.
        /// </summary>
        private OrganizationAccessRights GetExistingOrganizationAccessRights(int assignedAccessRightsId, int organizationId)
        {
            return _organizationsService.GetRights(organizationId).FirstOrDefault(
                                            organizationAccessRights => organizationAccessRights.AccessRights.ID == assignedAccessRightsId);
        }

        /// <summary>
        /// Queries calendar assignments on each call; first match on the nested calendar ID, or
        /// null.
        /// </summary>
        private OrganizationCalendar GetExistingOrganizationCalendar(int assignedCalendarId, int organizationId)
        {
            return _organizationsService.GetCalendars(organizationId).FirstOrDefault(
                                            organizationCalendar => organizationCalendar.Calendar.ID == assignedCalendarId);
        }

        /// <summary>
        /// Queries schedule assignments on each call; first match on the nested schedule ID, or
        /// null.
        /// </summary>
        private OrganizationSchedule GetExistingOrganizationSchedule(int assignedScheduleId, int organizationId)
        {
            return _organizationsService.GetSchedules(organizationId).FirstOrDefault(
                                            organizationSchedule => organizationSchedule.Schedule.ID == assignedScheduleId);
        }

        /// <summary>
        /// Queries point assignments on each call; first match on the nested access-point ID, or
        /// null.
        /// </summary>
        private OrganizationAccessPoint GetExistingOrganizationAccessPoint(int assignedAccessPointId, int organizationId)
        {
            return _organizationsService.GetPoints(organizationId).FirstOrDefault(
                                            organizationAccessPoint => organizationAccessPoint.AccessPoint.ID == assignedAccessPointId);
        }

        /// <summary>
        /// Queries object-map assignments on each call; first match on the nested object-map ID, or
        /// null.
        /// </summary>
        private OrganizationObjectMap GetExistingOrganizationObjectMap(int assignedObjectMapId, int organizationId)
        {
            return _organizationsService.GetObjectMaps(organizationId).FirstOrDefault(
                                            organizationObjectMap => organizationObjectMap.ObjectMap.ID == assignedObjectMapId);
        }
    }
}
