/*
 * Serves an import run from a JSON export file. The constructor reads the `ExportObject` property,
 * which deserializes the whole file into one cached `ExportObject`. Most getters return that
 * object's lists as they are. Access points, doors, zones, automation points, main boards, power
 * supplies, credentials and default values go through `RacsJsonImportSourceDataPreparer` first,
 * which patches that same object in place. The set of importable object types shrinks to seven
 * when the server's operator activity log shows certain earlier changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Infrastructure.Export;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs
{
    /// <summary>
    /// Adapter the import framework queries type by type. Every getter reads the single
    /// `ExportObject` loaded at construction.
    /// </summary>
    public class RacsJsonImportSource : ImportSourceAdapter
    {
        private readonly RacsJsonImportSourceParameters _parameters;
        private readonly IServiceProvider _services;
        private readonly RacsJsonImportSourceDataPreparer _dataPreparer;

        /// <summary>
        /// Cache behind the `ExportObject` property. The getters and the preparer both work on this
        /// one instance.
        /// </summary>
        private ExportObject _exportObject;

        public RacsJsonImportSource(IImportSourceParameters parameters, IServiceProvider services)
                : base(parameters)
        {
            // Only null is rejected here. A non-null parameters object of another type passes this
            // check, and the `as` cast below then leaves `_parameters` null, so `LoadExportObject`
            // produces an empty `ExportObject`.
            if (parameters == null)
            {
                throw new ArgumentException("Invalid parameters type", "parameters");
            }

            if (services == null)
            {
                throw new ArgumentException("services");
            }

            // `_parameters` must be assigned before the preparer is built, because building it
            // reads `ExportObject`, and that load uses `_parameters`.
            _parameters = parameters as RacsJsonImportSourceParameters;
            _services = services;
            // Reading `ExportObject` here triggers the file load during construction. Errors from
            // opening or parsing the file therefore surface from the constructor, and the preparer
            // receives the same instance the direct getters return.
            _dataPreparer = new RacsJsonImportSourceDataPreparer(ExportObject);
        }

        /// <summary>
        /// Returns the narrowed list when the activity log reports a matching change. Otherwise
        /// every type in `ImportObjectTypes.All` is offered.
        /// </summary>
        public override IList<ImportObjectType> GetSupportedObjectTypes()
        {
            if (IsAnyCertainObjectAddedToDatabase())
            {
                return GetSupportedObjectTypesForNotEmptyDatabase();
            }

            return ImportObjectTypes.All;
        }

        /// <summary>
        /// Fetches the complete operator activity log through the server proxy on each call;
        /// nothing is cached.
        /// </summary>
        private bool IsAnyCertainObjectAddedToDatabase()
        {
            IServerProxy serverProxy = _services.GetService<IServerProxy>();

            IOperatorActivityLogProxyService operatorActivityLogsService = serverProxy.GetService<IOperatorActivityLogProxyService>();

            var operatorActivityLogs = operatorActivityLogsService.GetAll();
            // A log matches when its command code is 3 and its object code is none of the eight
            // listed codes. For example, command 3 with object 1030 matches, while command 3 with
            // object 1025, or command 2 with any object, does not. `Any` stops at the first match.
            bool result = operatorActivityLogs.Any(log => log.CommandCode == 3
                && log.ObjectCode != 1027
                && log.ObjectCode != 1029
                && log.ObjectCode != 1026
                && log.ObjectCode != 1028
                && log.ObjectCode != 1094
                && log.ObjectCode != 1044
                && log.ObjectCode != 1073
                && log.ObjectCode != 1025);

            return result;
        }

        /// <summary>
        /// A new list on each call. Only these seven types stay importable once the database
        /// already holds a matching change.
        /// </summary>
        private IList<ImportObjectType> GetSupportedObjectTypesForNotEmptyDatabase()
        {
            return new List<ImportObjectType>
            {
                ImportObjectTypes.Person,
                ImportObjectTypes.Visitor,
                ImportObjectTypes.Group,
                ImportObjectTypes.Asset,
                ImportObjectTypes.AssetType,
                ImportObjectTypes.FactorType,
                ImportObjectTypes.Credential
            };
        }

        /// <summary>
        /// Direct getters like this hand out the deserialized list instance itself, so any change a
        /// caller makes is seen by later callers of the same getter.
        /// </summary>
        public override IList<GroupData> GetGroups()
        {
            return ExportObject.Groups;
        }

        public override IList<PersonData> GetPersons()
        {
            return ExportObject.Persons;
        }

        public override IList<VisitorData> GetVisitors()
        {
            return ExportObject.Visitors;
        }

        public override IList<AssetData> GetAssets()
        {
            return ExportObject.Assets;
        }

        public override IList<AssetTypeData> GetAssetTypes()
        {
            return ExportObject.AssetTypes;
        }

        /// <summary>
        /// Delegated getters run the preparer's in-place adjustments on every call and return the
        /// same list the preparer modified.
        /// </summary>
        public override IList<CredentialData> GetCredentials()
        {
            return _dataPreparer.GetCredentials();
        }

        public override IList<FactorTypeData> GetFactorTypes()
        {
            return ExportObject.FactorTypes;
        }

        public override IList<CalendarData> GetCalendars()
        {
            return ExportObject.Calendars;
        }

        public override IList<ScheduleData> GetSchedules()
        {
            return ExportObject.Schedules;
        }

        public override IList<TimeAttendanceModeData> GetTimeAttendanceModes()
        {
            return ExportObject.TimeAttendanceModes;
        }

        public override IList<AuthenticationPolicyData> GetAuthenticationPolicies()
        {
            return ExportObject.AuthenticationPolicies;
        }

        public override IList<AccessZoneData> GetAccessZones()
        {
            return _dataPreparer.GetAccessZones();
        }

        public override IList<AlarmZoneData> GetAlarmZones()
        {
            return _dataPreparer.GetAlarmZones();
        }

        public override IList<AccessPointData> GetAccessPoints()
        {
            return _dataPreparer.GetAccessPoints();
        }

        public override IList<AccessDoorData> GetAccessDoors()
        {
            return _dataPreparer.GetAccessDoors();
        }

        public override IList<AutomationPointData> GetAutomationPoints()
        {
            return _dataPreparer.GetAutomationPoints();
        }

        public override IList<AutomationPointGroupData> GetAutomationPointGroups()
        {
            return ExportObject.AutomationPointGroups;
        }

        public override IList<AccessDoorGroupData> GetAccessDoorGroups()
        {
            return ExportObject.AccessDoorGroups;
        }

        public override IList<AccessControllerData> GetAccessControllers()
        {
            return ExportObject.AccessControllers;
        }

        public override IList<NetworkData> GetNetworks()
        {
            return ExportObject.Networks;
        }

        public override IList<AccessRightsData> GetAccessRights()
        {
            return ExportObject.AccessRights;
        }

        public override IList<AccessRightsGroupData> GetAccessRightsGroups()
        {
            return ExportObject.AccessRightsGroups;
        }

        public override IList<CredentialDataInputData> GetCredentialDataInputs()
        {
            return ExportObject.CredentialDataInputs;
        }

        public override IList<FunctionKeyData> GetFunctionKeys()
        {
            return ExportObject.FunctionKeys;
        }

        public override IList<InputData> GetInputs()
        {
            return ExportObject.Inputs;
        }

        public override IList<OutputData> GetOutputs()
        {
            return ExportObject.Outputs;
        }

        public override IList<ControlCommandData> GetControlCommands()
        {
            return ExportObject.ControlCommands;
        }

        public override IList<DeviceData> GetDevices()
        {
            return ExportObject.Devices;
        }

        public override IList<MainBoardData> GetMainBoards()
        {
            return _dataPreparer.GetMainBoards();
        }

        public override IList<PowerSupplyData> GetPowerSupplies()
        {
            return _dataPreparer.GetPowerSupplies();
        }

        public override IList<CustomFieldDefinitionData> GetCustomFieldDefinitions()
        {
            return ExportObject.CustomFieldDefinitions;
        }

        public override IList<AttendanceZoneData> GetAttendanceZones()
        {
            return ExportObject.AttendanceZones;
        }

        public override IList<FingerprintDeviceData> GetFingerprintDevices()
        {
            return ExportObject.FingerprintDevices;
        }

        public override IList<ObjectMapData> GetObjectMaps()
        {
            return ExportObject.ObjectMaps;
        }

        public override IList<CctvDeviceData> GetCctvDevices()
        {
            return ExportObject.CctvDevices;
        }

        public override IList<VideoLinkData> GetVideoLinks()
        {
            return ExportObject.VideoLinks;
        }

        public override IList<ImageLinkData> GetImageLinks()
        {
            return ExportObject.ImageLinks;
        }

        public override IList<OrganizationData> GetOrganizations()
        {
            return ExportObject.Organizations;
        }

        public override IList<OperatorData> GetOperators()
        {
            return ExportObject.Operators;
        }

        public override IList<RoleData> GetRoles()
        {
            return ExportObject.Roles;
        }

        /// <summary>
        /// Can return null when the file has no default values; the preparer then leaves it
        /// untouched.
        /// </summary>
        public override DefaultValuesData GetDefaultValues()
        {
            return _dataPreparer.GetDefaultValues();
        }

        public override IList<DisplayData> GetDisplays()
        {
            return ExportObject.Displays;
        }

        public override IList<EventLogFilterData> GetEventLogFilters()
        {
            return ExportObject.EventLogFilters;
        }

        public override IList<EventLogEntryCategoryData> GetEventLogEntryCategories()
        {
            return ExportObject.EventLogEntryCategories;
        }

        public override IList<EventData> GetEvents()
        {
            return ExportObject.Events;
        }

        /// <summary>
        /// Loads on first access and stores the result, so later reads reuse the same object.
        /// </summary>
        private ExportObject ExportObject
        {
            get { return _exportObject ?? (_exportObject = LoadExportObject()); }
        }

        /// <summary>
        /// Returns an empty `ExportObject` when no `RacsJsonImportSourceParameters` was supplied,
        /// instead of reading any file.
        /// </summary>
        private ExportObject LoadExportObject()
        {
            if (_parameters == null)
            {
                return new ExportObject();
            }

            JsonSerializer serializer;
            // `StreamReader` throws if the path does not exist or cannot be opened. Both readers
            // are disposed when deserialization finishes or fails.
            using (var file = new StreamReader(_parameters.FilePath))
            {
                using (JsonReader reader = new JsonTextReader(file))
                {
                    // The custom resolver makes the serializer fill members that would otherwise
                    // be skipped.
                    serializer = new JsonSerializer
                        {
                            ContractResolver = new AllPropertiesResolver(),
                        };

                    var exportObject = serializer.Deserialize<ExportObject>(reader);
                    return exportObject;
                }
            }
        }

        /// <summary>
        /// Contract resolver that keeps every member the default resolver creates, including those
        /// it would mark as ignored.
        /// </summary>
        private class AllPropertiesResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(
                System.Reflection.MemberInfo member, 
                MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                // The base resolver sets `Ignored` for members carrying `JsonIgnore` and similar
                // attributes. Clearing it makes such members read from the JSON as well.
                property.Ignored = false;
                return property;
            }
        }
    }
}
