/*
 * Applies imported default values to the stored RACS templates: it reads one DefaultValuesData
 * object from the import source and updates thirteen templates in a fixed order, from credential
 * to schedule. Execute caches lookup lists once, then Update runs each updater action through
 * SafeUpdate, so a failure in one template is logged and raised on the Error event while the
 * remaining templates are still processed. Every updater follows the same steps: fetch the stored
 * template, map the imported data onto a new object, copy the stored ID and GlobalID onto it, turn
 * imported names into IDs from the cached lists, null the navigation properties, then call Update.
 * The constructor and Execute both return early when the source has no default values; the
 * services are only resolved when those values exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Application.Services.Core.ServerProxy;

namespace Dratara.Racs.Infrastructure.Import.Import.Commands
{
	/// <summary>
	/// Import command for the default-values object type; a single instance carries state (token,
	/// counters, cached lists) between Execute and the private update methods.
	/// </summary>
	public class ImportDefaultValues : IImportCommand
	{
		/// <summary>
		/// Set by Execute and read only between updater actions, so a cancellation takes effect
		/// after the current template finishes, never in the middle of one.
		/// </summary>
		private CancellationToken _cancellationToken;

		private readonly IRacsImportSource _importSource;
		/// <summary>
		/// Divisor for progress percentages; set in Execute from the number of public properties on
		/// the default values object.
		/// </summary>
		private int _dataToImportCount;

		private readonly IAccessCredentialProxyService _accessCredentialService;
		private readonly ICredentialAuthenticationFactorTypeProxyService _factorTypeService;
		private readonly IAccessRightsProxyService _accessRightsService;
		private readonly IAccessUserGroupProxyService _accessUserGroupService;
		private readonly IAccessUserPersonProxyService _accessUserPersonService;
		private readonly IAccessUserAssetProxyService _accessUserAssetService;
		private readonly IAccessPointProxyService _accessPointService;
		private readonly IAccessDoorProxyService _accessDoorService;
		private readonly IAutomationPointProxyService _automationPointService;
		private readonly IAccessZoneProxyService _accessZoneService;
		private readonly IAlarmZoneProxyService _alarmZoneService;
		private readonly IScheduleProxyService _scheduleService;
        private readonly ICustomFieldDefinitionProxyService _customFieldDefinitionService;
        private readonly IAuthenticationPolicyProxyService _authenticationPolicyService;
	    private readonly ITimeAttendanceModeProxyService _timeAttendanceModeService;
        private readonly IFunctionGroupProxyService _functionGroupService;

	    private readonly ICredentialMapper _accessCredentialMapper;
	    private readonly IFactorMapper _factorMapper;
	    private readonly IAccessRightsMapper _accessRightsMapper;
	    private readonly IGroupMapper _accessUserGroupMapper;
	    private readonly IPersonMapper _accessUserPersonMapper;
	    private readonly IVisitorMapper _accessUserVisitorMapper;
	    private readonly IAssetMapper _accessUserAssetMapper;
	    private readonly IAccessPointMapper _accessPointMapper;
	    private readonly IAccessDoorMapper _accessDoorMapper;
	    private readonly IAutomationPointMapper _automationPointMapper;
	    private readonly IAccessZoneMapper _accessZoneMapper;
	    private readonly IAlarmZoneMapper _alarmZoneMapper;
	    private readonly IScheduleMapper _scheduleMapper;

		/// <summary>
		/// Throws only for a null serverProxy. The import source is cast to IRacsImportSource and
		/// asked for default values; when it has none, the constructor returns before resolving any
		/// service, and Execute makes the same null check before touching them.
		/// </summary>
		public ImportDefaultValues(IServerProxy serverProxy, IImportSource importSource)
		{
		    if (serverProxy == null)
                throw new ArgumentNullException("serverProxy");

            _importSource = importSource as IRacsImportSource;
            if (_importSource.GetDefaultValues() == null)
                return;

		    _accessCredentialService = serverProxy.GetService<IAccessCredentialProxyService>();
			_factorTypeService = serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();
			_accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();
			_accessUserGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();
			_accessUserPersonService = serverProxy.GetService<IAccessUserPersonProxyService>();
			_accessUserAssetService = serverProxy.GetService<IAccessUserAssetProxyService>();
			_accessPointService = serverProxy.GetService<IAccessPointProxyService>();
			_accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();
			_automationPointService = serverProxy.GetService<IAutomationPointProxyService>();
			_accessZoneService = serverProxy.GetService<IAccessZoneProxyService>();
			_alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();
			_scheduleService = serverProxy.GetService<IScheduleProxyService>();
            _customFieldDefinitionService = serverProxy.GetService<ICustomFieldDefinitionProxyService>();
            _authenticationPolicyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();
            _timeAttendanceModeService = serverProxy.GetService<ITimeAttendanceModeProxyService>();
            _functionGroupService = serverProxy.GetService<IFunctionGroupProxyService>();

            _accessCredentialMapper = serverProxy.GetService<ICredentialMapper>();
            _factorMapper = serverProxy.GetService<IFactorMapper>();
            _accessRightsMapper = serverProxy.GetService<IAccessRightsMapper>();
            _accessUserGroupMapper = serverProxy.GetService<IGroupMapper>();
            _accessUserPersonMapper = serverProxy.GetService<IPersonMapper>();
            _accessUserVisitorMapper = serverProxy.GetService<IVisitorMapper>();
            _accessUserAssetMapper = serverProxy.GetService<IAssetMapper>();
            _accessPointMapper = serverProxy.GetService<IAccessPointMapper>();
            _accessDoorMapper = serverProxy.GetService<IAccessDoorMapper>();
            _automationPointMapper = serverProxy.GetService<IAutomationPointMapper>();
            _accessZoneMapper = serverProxy.GetService<IAccessZoneMapper>();
            _alarmZoneMapper = serverProxy.GetService<IAlarmZoneMapper>();
            _scheduleMapper = serverProxy.GetService<IScheduleMapper>();

            // The activity logger and authorization service are used once per Execute to record
            // the operator action with the current session token.
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();
		}

		/// <summary>
		/// Raised after each updater with a whole-number percentage of the work done.
		/// </summary>
		public event ImportProgressChangedEventHandler ProgressChanged;
		public event ImportMessageEventHandler Info;
		/// <summary>
		/// Declared with Info as part of the command interface; within this class only Error and
		/// ProgressChanged are raised.
		/// </summary>
		public event ImportMessageEventHandler Warning;
		public event ImportMessageEventHandler Error;

		/// <summary>
		/// Fixed object type that identifies this command as the default-values import.
		/// </summary>
		public ImportObjectType ImportObjectType
		{
			get { return ImportObjectTypes.DefaultValues; }
		}

		/// <summary>
		/// Fetches the default values again rather than reusing the constructor's result; when none
		/// are present the call ends before the activity log entry or any service call. The stored
		/// token is checked by Update between templates.
		/// </summary>
		public void Execute(CancellationToken cancellationToken)
		{
            var defaultValuesData = _importSource.GetDefaultValues();
            if (defaultValuesData == null)
                return;

            // Writes one operator activity entry with the current session token before any
            // template is changed; the numeric arguments are passed through as given.
            _operatorActivityLogger.Log(_authorizationService.CurrentSessionToken, 104, 1062, null,
              "", "", "");
            
            _cancellationToken = cancellationToken;

            //load lists
            _accessUserGroupsInDatasource = _accessUserGroupService.GetAllListItems();
            // Filled once per Execute and shared by every Find helper and by ParseScheduleState,
            // so a name created by one updater during this run is not visible to later lookups.
            // Factor types and function groups are the exception: they are queried from their
            // services on each lookup.
            _customFieldDefinitionsInDatasource = _customFieldDefinitionService.GetAllListItems();
            _authenticationPoliciesInDatasource = _authenticationPolicyService.GetAllListItems();
            _schedulesInDatasource = _scheduleService.GetAllListItems();
            _timeAttendanceModesInDatasource = _timeAttendanceModeService.GetAllListItems();

            // Counts properties by reflection, so progress reaches exactly 100 only when this
            // count equals the thirteen updaters. Example with 13 properties: after 5 updaters the
            // progress is 500 / 13 = 38 after integer division.
            _dataToImportCount = defaultValuesData.GetType().GetProperties().Count();
            Update(defaultValuesData);
		}

		/// <summary>
		/// Runs the updater list in order and reports progress after each one, including those that
		/// failed inside SafeUpdate. A cancellation ends the loop early without a final progress
		/// event.
		/// </summary>
		private void Update(DefaultValuesData defaultValuesData)
		{
			// Builds closures over defaultValuesData, so each section property is read only when
			// its action runs.
			var updaters = Updaters(defaultValuesData);

			int importedDataCount = 0;
			foreach (var updateAction in updaters)
			{
				if (_cancellationToken.IsCancellationRequested)
				{
					break;
				}
				SafeUpdate(updateAction);
				NotifyProgress(++importedDataCount);
			}
        
		}

		/// <summary>
		/// The order here is the processing order and the count driving progress. Schedules are
		/// updated last, after the templates that refer to schedules by name; those lookups use the
		/// list cached in Execute.
		/// </summary>
		private IList<Action> Updaters(DefaultValuesData defaultValuesData)
		{
			return new List<Action>
			       	{
						() => UpdateCredentialTemplate(defaultValuesData.AccessCredential),
						() => UpdateFactorTemplate(defaultValuesData.CredentialAuthenticationFactor),
						() => UpdateAccessRightsTemplate(defaultValuesData.AccessRights),
						() => UpdateAccessUserGroupTemplate(defaultValuesData.AccessUserGroup),
						() => UpdateAccessUserPersonTemplate(defaultValuesData.AccessUserPerson),
						() => UpdateAccessUserVisitorTemplate(defaultValuesData.AccessUserVisitor),
						() => UpdateAccessUserAssetTemplate(defaultValuesData.AccessUserAsset),
						() => UpdateAccessPointTemplate(defaultValuesData.AccessPoint),
						() => UpdateAccessDoorTemplate(defaultValuesData.AccessDoor),
						() => UpdateAutomationPointTemplate(defaultValuesData.AutomationPoint),
						() => UpdateAccessZoneTemplate(defaultValuesData.AccessZone),
						() => UpdateAlarmZoneTemplate(defaultValuesData.AlarmZone),
						() => UpdateScheduleTemplate(defaultValuesData.Schedule)
			       	};
		}

		/// <summary>
		/// Keeps one failing template from stopping the rest: a ValidationException is reported
		/// with the first validation message behind the localized validation prefix, and any other
		/// exception with its own message. Both are written to the log and raised on Error, and
		/// nothing is rethrown.
		/// </summary>
		private void SafeUpdate(Action updateAction)
		{
		    try
			{
			    updateAction();
			}
            catch (ValidationException validationException)
            {
                var validationInformation = validationException.ValidationResult.ValidationInformations.First().Message;
                // Produces "<validation prefix>: <first message>"; any further validation messages
                // in the result are not reported.
                var errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationInformation);

                LogAndNotifyError(errorMessage);
            }
            catch(Exception exception)
            {
                LogAndNotifyError(exception.Message);
            }
		}

		#region Update methods
		/// <summary>
		/// The mapped object receives the stored ID and GlobalID, so Update overwrites the existing
		/// template and never creates a new credential. A missing stored template throws, which
		/// SafeUpdate reports as the default value import error for credentials.
		/// </summary>
		private void UpdateCredentialTemplate(CredentialData credentialData)
		{
            var credentialTemplate = _accessCredentialService.GetTemplate();
            if (credentialTemplate == null)
                throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.Credential));

            var mappedCredentialTemplate = _accessCredentialMapper.Map(credentialData);
            mappedCredentialTemplate.ID = credentialTemplate.ID;
			mappedCredentialTemplate.GlobalID = credentialTemplate.GlobalID;
            mappedCredentialTemplate.IsTemplate = true;

            // The Factors collection is cleared on the stored object, which is passed to Update as
            // the existing state, after its ID and GlobalID have been copied.
            CleanCredentialTemplate(credentialTemplate);

		    _accessCredentialService.Update(credentialTemplate, mappedCredentialTemplate, true);
		}

	    private void CleanCredentialTemplate(AccessCredential credentialTemplate)
        {
            credentialTemplate.Factors = null;
        }

		/// <summary>
		/// The factor template comes from the credential service. The imported type name must match
		/// an existing factor type exactly (case-sensitive, first match wins); an empty or unknown
		/// name throws, so this template is skipped, unlike the optional links in later updaters.
		/// </summary>
		private void UpdateFactorTemplate(FactorData factorData)
		{
			var factorTemplate = _accessCredentialService.GetFactorTemplate();
			if (factorTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.CredentialAuthenticationFactor));

			var factorTypeInDatasource = FindFactorType(factorData.FactorTypeName);
			if (factorTypeInDatasource == null)
				throw new Exception(ImportExceptionMessagesLocalization.DefaultValueFactorTypeNotFound.FormatWith(factorData.FactorTypeName));

			var mappedFactorTemplate = _factorMapper.Map(factorData);
			mappedFactorTemplate.ID = factorTemplate.ID;
			// Keeps the factor tied to the credential its stored template already belongs to,
			// whatever the imported data maps there.
			mappedFactorTemplate.AccessCredentialID = factorTemplate.AccessCredentialID;
			mappedFactorTemplate.FactorTypeID = factorTypeInDatasource.ID;
			mappedFactorTemplate.IsTemplate = true;

			// Drops the FactorType navigation on the stored factor; FactorTypeID on the mapped
			// factor now carries the link.
			CleanFactorTemplate(factorTemplate);

			_accessCredentialService.UpdateAuthenticationFactor(factorTemplate, mappedFactorTemplate, true);
		}

	    private void CleanFactorTemplate(CredentialAuthenticationFactor factorTemplate)
        {
            factorTemplate.FactorType = null;
        }

		/// <summary>
		/// A function group is required only when the imported rights are not marked as a function.
		/// In that case an empty or unknown group name throws and the rights template is left
		/// unchanged. When IsFunction is true, FunctionGroupID stays as the mapper produced it.
		/// </summary>
		private void UpdateAccessRightsTemplate(AccessRightsData accessRightsData)
		{
            var accessRightsTemplate = _accessRightsService.GetTemplate();
            if (accessRightsTemplate == null)
                throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.AccessRights));

            FunctionGroup functionGroupInDatasource = null;
            if (!accessRightsData.IsFunction)
            {
                functionGroupInDatasource = FindFunctionGroup(accessRightsData.FunctionGroupName);
                if (functionGroupInDatasource == null)
                    throw new Exception(ImportExceptionMessagesLocalization.DefaultValueFunctionGroupNotFoundForAccessRights.FormatWith(accessRightsData.FunctionGroupName));
            }

            var mappedAccessRightsTemplate = _accessRightsMapper.Map(accessRightsData);
            mappedAccessRightsTemplate.ID = accessRightsTemplate.ID;
            mappedAccessRightsTemplate.GlobalID = accessRightsTemplate.GlobalID;
            mappedAccessRightsTemplate.IsTemplate = true;
            if (!accessRightsData.IsFunction)
                mappedAccessRightsTemplate.FunctionGroupID = functionGroupInDatasource.ID;

            CleanAccessRightsTemplate(accessRightsTemplate);

			_accessRightsService.Update(accessRightsTemplate, mappedAccessRightsTemplate, true);
		}

        /// <summary>
        /// Nulls both navigation references on the stored rights before it is passed to Update as
        /// the existing state.
        /// </summary>
        private void CleanAccessRightsTemplate(AccessRights accessRightsTemplate)
        {
            accessRightsTemplate.FunctionGroup = null;
            accessRightsTemplate.Accompaniment = null;
        }

		/// <summary>
		/// The parent link follows a three-way rule shared by the person, visitor and asset
		/// updaters. An empty name clears ParentID, a found name sets its ID, and an unknown name
		/// is logged and reported while ParentID keeps the mapped value. The update still goes
		/// ahead. Example: ParentName "North" with no such group gives one Error event and an
		/// update without a resolved parent.
		/// </summary>
		private void UpdateAccessUserGroupTemplate(GroupData groupData)
		{
			var groupTemplate = _accessUserGroupService.GetTemplate();
			if (groupTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.AccessUserGroup));

			// Uses the group list cached in Execute, so the group template cannot refer to a group
			// created earlier in the same run.
			var parentInDatasource = FindAccessUserGroup(groupData.ParentName);
            if (parentInDatasource == null && !groupData.ParentName.IsNullOrEmpty())
            {
                LogAndNotifyError(ImportExceptionMessagesLocalization.DefaultValueParentUserGroupNotFoundForUserGroup.FormatWith(groupData.ParentName));
            }

			var mappedGroupTemplate = _accessUserGroupMapper.Map(groupData);
            mappedGroupTemplate.ID = groupTemplate.ID;
			mappedGroupTemplate.GlobalID = groupTemplate.GlobalID;
            mappedGroupTemplate.IsTemplate = true;
            if (groupData.ParentName.IsNullOrEmpty())
                mappedGroupTemplate.ParentID = null;
            else if (parentInDatasource != null)
			    mappedGroupTemplate.ParentID = parentInDatasource.ID;

            CleanAccessUserGroupTemplate(groupTemplate);

            _accessUserGroupService.Update(groupTemplate, mappedGroupTemplate, true);
		}

        private void CleanAccessUserGroupTemplate(AccessUserGroup groupTemplate)
        {
            groupTemplate.Parent = null;
        }

		/// <summary>
		/// Same group rule as the group template, plus a custom field merge that builds the full
		/// value list from the stored and imported values before the update.
		/// </summary>
		private void UpdateAccessUserPersonTemplate(PersonData personData)
		{
			var personTemplate = _accessUserPersonService.GetTemplate();
			if (personTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.AccessUserPerson));

            var groupInDatasource = FindAccessUserGroup(personData.GroupName);
            if (groupInDatasource == null && !personData.GroupName.IsNullOrEmpty())
            {
                LogAndNotifyError(ImportExceptionMessagesLocalization.DefaultValueUserGroupNotFoundForPerson.FormatWith(personData.GroupName));
            }

			var mappedPersonTemplate = _accessUserPersonMapper.Map(personData);
            mappedPersonTemplate.ID = personTemplate.ID;
			mappedPersonTemplate.GlobalID = personTemplate.GlobalID;
            // Reads the stored template's custom field values before CleanAccessUserPersonTemplate
            // runs and removes the imported entries it consumes from personData.
            mappedPersonTemplate.CustomFieldValues = CreateUpdatedAccessUserCustomFieldValuesList(personData, personTemplate);
			mappedPersonTemplate.IsTemplate = true;
            if (personData.GroupName.IsNullOrEmpty())
                mappedPersonTemplate.GroupID = null;
            else if (groupInDatasource!=null)
                mappedPersonTemplate.GroupID = groupInDatasource.ID;

            CleanAccessUserPersonTemplate(personTemplate);

			_accessUserPersonService.Update(personTemplate, mappedPersonTemplate, true);
		}

        private void CleanAccessUserPersonTemplate(AccessUserPerson personTemplate)
        {
            personTemplate.Group = null;
        }

		/// <summary>
		/// Visitors are read and updated through the person service; the group link follows the
		/// same three-way rule as persons.
		/// </summary>
		private void UpdateAccessUserVisitorTemplate(VisitorData visitorData)
		{
            var visitorTemplate = _accessUserPersonService.GetVisitorTemplate();
			if (visitorTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.AccessUserVisitor));

            var groupInDataSource = FindAccessUserGroup(visitorData.GroupName);
            if (groupInDataSource == null && !visitorData.GroupName.IsNullOrEmpty())
            {
                LogAndNotifyError(ImportExceptionMessagesLocalization.DefaultValueUserGroupNotFoundForVisitor.FormatWith(visitorData.GroupName));
            }

			var mappedVisitorTemplate = _accessUserVisitorMapper.Map(visitorData);
			mappedVisitorTemplate.ID = visitorTemplate.ID;
			mappedVisitorTemplate.GlobalID = visitorTemplate.GlobalID;
			mappedVisitorTemplate.IsTemplate = true;
            if (visitorData.GroupName.IsNullOrEmpty())
                mappedVisitorTemplate.GroupID = null;
            else if (groupInDataSource != null)
                mappedVisitorTemplate.GroupID = groupInDataSource.ID;

            CleanAccessUserVisitorTemplate(visitorTemplate);

            _accessUserPersonService.Update(visitorTemplate, mappedVisitorTemplate, true);
		}

        private void CleanAccessUserVisitorTemplate(AccessUserVisitor visitorTemplate)
        {
            visitorTemplate.Group = null;
        }

		/// <summary>
		/// Same three-way group rule as persons and visitors, applied to the asset template.
		/// </summary>
		private void UpdateAccessUserAssetTemplate(AssetData assetData)
		{
			var assetTemplate = _accessUserAssetService.GetTemplate();
			if (assetTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.AccessUserAsset));

            var groupInDataSource = FindAccessUserGroup(assetData.GroupName);
            if (groupInDataSource == null && !assetData.GroupName.IsNullOrEmpty())
            {
                LogAndNotifyError(ImportExceptionMessagesLocalization.DefaultValueUserGroupNotFoundForAsset.FormatWith(assetData.GroupName));
            }

			var mappedAssetTemplate = _accessUserAssetMapper.Map(assetData);
			mappedAssetTemplate.ID = assetTemplate.ID;
			mappedAssetTemplate.GlobalID = assetTemplate.GlobalID;
			mappedAssetTemplate.IsTemplate = true;

            if (assetData.GroupName.IsNullOrEmpty())
                mappedAssetTemplate.GroupID = null;
            else if (groupInDataSource != null)
                mappedAssetTemplate.GroupID = groupInDataSource.ID;

			CleanAccessUserAssetTemplate(assetTemplate);

			_accessUserAssetService.Update(assetTemplate, mappedAssetTemplate, true);
		}

        private void CleanAccessUserAssetTemplate(AccessUserAsset assetTemplate)
        {
            assetTemplate.Group = null;
        }

		/// <summary>
		/// Unlike the optional schedule links, a missing default authentication policy or time
		/// attendance mode is reported even when its name is empty, because the Find helpers return
		/// null for empty names. These reports go to the Error event only and are not logged. In
		/// every case the update continues, and the mapped IDs are kept.
		/// </summary>
		private void UpdateAccessPointTemplate(AccessPointData accessPointData)
		{
			var accessPointTemplate = _accessPointService.GetTemplate();
			if (accessPointTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.AccessPoint));

			var authenticationPolicyInDataSource = FindAuthenticationPolicy(accessPointData.DefaultAuthenticationPolicyName);
			if (authenticationPolicyInDataSource == null)
				NotifyError(ImportExceptionMessagesLocalization.DefaultValueAuthenticationPolicyNotFoundForAccessPoint.FormatWith(accessPointData.DefaultAuthenticationPolicyName));

			// The two schedule links are optional: an empty name clears the ID, and only a name
			// that is set but not found is reported.
			var scheduleInDataSourceForAuthenticationPolicy = FindSchedule(accessPointData.AuthenticationPolicyScheduleName);
			if (scheduleInDataSourceForAuthenticationPolicy == null && !accessPointData.AuthenticationPolicyScheduleName.IsNullOrEmpty())
				NotifyError(ImportExceptionMessagesLocalization.DefaultValueScheduleNotFoundForAccessPoint.FormatWith(accessPointData.AuthenticationPolicyScheduleName));

            var timeAttendanceModeInDatasource = FindTimeAttendanceMode(accessPointData.DefaultTimeAttendanceModeCode);
            if (timeAttendanceModeInDatasource == null)
                NotifyError(ImportExceptionMessagesLocalization.DefaultValueTimeAttendanceModeNotFoundForAccessPoint.FormatWith(accessPointData.DefaultTimeAttendanceModeCode));

            var scheduleInDataSourceForTimeAttendance = FindSchedule(accessPointData.TimeAttendanceScheduleName);
			if (scheduleInDataSourceForTimeAttendance == null && !accessPointData.TimeAttendanceScheduleName.IsNullOrEmpty())
				NotifyError(ImportExceptionMessagesLocalization.DefaultValueScheduleNotFoundForAccessPoint.FormatWith(accessPointData.TimeAttendanceScheduleName));

			var mappedAccessPointTemplate = _accessPointMapper.Map(accessPointData);
			mappedAccessPointTemplate.ID = accessPointTemplate.ID;
			mappedAccessPointTemplate.GlobalID = accessPointTemplate.GlobalID;
			mappedAccessPointTemplate.IsTemplate = true;
            if (authenticationPolicyInDataSource != null)
                mappedAccessPointTemplate.DefaultAuthenticationPolicyId = authenticationPolicyInDataSource.ID;
            
            if (accessPointData.AuthenticationPolicyScheduleName.IsNullOrEmpty())
                mappedAccessPointTemplate.AuthenticationPolicyScheduleId = null;
            else if (scheduleInDataSourceForAuthenticationPolicy != null)
                mappedAccessPointTemplate.AuthenticationPolicyScheduleId = scheduleInDataSourceForAuthenticationPolicy.ID;

            if (timeAttendanceModeInDatasource != null)
                mappedAccessPointTemplate.DefaultTimeAttendanceModeId = timeAttendanceModeInDatasource.ID;

            if (accessPointData.TimeAttendanceScheduleName.IsNullOrEmpty())
                mappedAccessPointTemplate.TimeAttendanceScheduleId = null;
            else if (scheduleInDataSourceForTimeAttendance != null)
			    mappedAccessPointTemplate.TimeAttendanceScheduleId = scheduleInDataSourceForTimeAttendance.ID;

            // The five card and login options are taken from the stored template, so imported
            // values for them never reach the database.
            CopyAccessPointLoginOptions(mappedAccessPointTemplate, accessPointTemplate);
			CleanAccessPointTemplate(accessPointTemplate);

			_accessPointService.Update(accessPointTemplate, mappedAccessPointTemplate, true);
		}

	    /// <summary>
	    /// Copies from the database template onto the imported one; argument order matters, since
	    /// swapping them would write imported options into the stored object.
	    /// </summary>
	    private void CopyAccessPointLoginOptions(AccessPoint importedAccessPointTemplate, AccessPoint accessPointTemplateInDatabase)
	    {
	        importedAccessPointTemplate.ShortCardRead = accessPointTemplateInDatabase.ShortCardRead;
            importedAccessPointTemplate.ExtendendCardRead = accessPointTemplateInDatabase.ExtendendCardRead;
            importedAccessPointTemplate.DoubleUseOfCredential = accessPointTemplateInDatabase.DoubleUseOfCredential;
	        importedAccessPointTemplate.CardInserted = accessPointTemplateInDatabase.CardInserted;
            importedAccessPointTemplate.CardRemoved = accessPointTemplateInDatabase.CardRemoved;
	    }

	    /// <summary>
	    /// Nulls the four navigation references on the stored access point; the matching ID fields
	    /// on the mapped object carry the links.
	    /// </summary>
	    private void CleanAccessPointTemplate(AccessPoint accessPointTemplate)
        {
            accessPointTemplate.DefaultAuthenticationPolicy = null;
            accessPointTemplate.AuthenticationPolicySchedule = null;
            accessPointTemplate.DefaultTimeAttendanceMode = null;
            accessPointTemplate.TimeAttendanceSchedule = null;
        }

		/// <summary>
		/// Only the door mode schedule is resolved; an empty name clears it, and an unknown name is
		/// reported without a log entry while the mapped ID is kept.
		/// </summary>
		private void UpdateAccessDoorTemplate(AccessDoorData accessDoorData)
		{
			var accessDoorTemplate = _accessDoorService.GetTemplate();
			if (accessDoorTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.AccessDoor));

			var doorModeScheduleInDataSource = FindSchedule(accessDoorData.DoorModeScheduleName);
			if (doorModeScheduleInDataSource == null && !accessDoorData.DoorModeScheduleName.IsNullOrEmpty())
				NotifyError(ImportExceptionMessagesLocalization.DefaultValueScheduleNotFoundForAccessDoor.FormatWith(accessDoorData.DoorModeScheduleName));

			var mappedAccessDoorTemplate = _accessDoorMapper.Map(accessDoorData);
			mappedAccessDoorTemplate.ID = accessDoorTemplate.ID;
			mappedAccessDoorTemplate.GlobalID = accessDoorTemplate.GlobalID;
			mappedAccessDoorTemplate.IsTemplate = true;
            if (accessDoorData.DoorModeScheduleName.IsNullOrEmpty())
                mappedAccessDoorTemplate.DoorModeScheduleId = null;
            else if (doorModeScheduleInDataSource != null)
			    mappedAccessDoorTemplate.DoorModeScheduleId = doorModeScheduleInDataSource.ID;

            CleanAccessDoorTemplate(accessDoorTemplate);

            _accessDoorService.Update(accessDoorTemplate, mappedAccessDoorTemplate, true);
		}

        private void CleanAccessDoorTemplate(AccessDoor accessDoorTemplate)
        {
            accessDoorTemplate.DoorModeSchedule = null;
        }

		/// <summary>
		/// Same optional schedule rule as the door. Here the Schedule navigation is cleared on the
		/// mapped object rather than the stored one, so ScheduleID alone carries the link in the
		/// new state.
		/// </summary>
		private void UpdateAutomationPointTemplate(AutomationPointData automationPointData)
		{
			var automationPointTemplate = _automationPointService.GetTemplate();
			if (automationPointTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.AutomationPoint));

			var scheduleInDataSource = FindSchedule(automationPointData.ScheduleName);
			if (scheduleInDataSource == null && !automationPointData.ScheduleName.IsNullOrEmpty())
				NotifyError(ImportExceptionMessagesLocalization.DefaultValueScheduleNotFoundForAutomationPoint.FormatWith(automationPointData.ScheduleName));

			var mappedAutomationPointTemplate = _automationPointMapper.Map(automationPointData);
			mappedAutomationPointTemplate.ID = automationPointTemplate.ID;
			mappedAutomationPointTemplate.GlobalID = automationPointTemplate.GlobalID;
			mappedAutomationPointTemplate.IsTemplate = true;
            if (automationPointData.ScheduleName.IsNullOrEmpty())
                mappedAutomationPointTemplate.ScheduleID = null;
            else if (scheduleInDataSource != null)
                mappedAutomationPointTemplate.ScheduleID = scheduleInDataSource.ID;

            CleanAutomationPointTemplate(mappedAutomationPointTemplate);

            _automationPointService.Update(automationPointTemplate, mappedAutomationPointTemplate, true);
		}

        private void CleanAutomationPointTemplate(AutomationPoint automationPointTemplate)
        {
            automationPointTemplate.Schedule = null;
        }

		/// <summary>
		/// Occupancy reset and passback reset schedules are resolved separately; both use the same
		/// not-found message text with different names.
		/// </summary>
		private void UpdateAccessZoneTemplate(AccessZoneData accessZoneData)
		{
			var accessZoneTemplate = _accessZoneService.GetTemplate();
			if (accessZoneTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.AccessZone));

			var occupationResetScheduleInDataSource = FindSchedule(accessZoneData.OccupancyResetScheduleName);
			if (occupationResetScheduleInDataSource == null && !accessZoneData.OccupancyResetScheduleName.IsNullOrEmpty())
				NotifyError(ImportExceptionMessagesLocalization.DefaultValueScheduleNotFoundForAccessZone.FormatWith(accessZoneData.OccupancyResetScheduleName));

			var passbackResetScheduleInDataSource = FindSchedule(accessZoneData.PassbackResetScheduleName);
			if (passbackResetScheduleInDataSource == null && !accessZoneData.PassbackResetScheduleName.IsNullOrEmpty())
				NotifyError(ImportExceptionMessagesLocalization.DefaultValueScheduleNotFoundForAccessZone.FormatWith(accessZoneData.PassbackResetScheduleName));

			var mappedAccessZoneTemplate = _accessZoneMapper.Map(accessZoneData);
			mappedAccessZoneTemplate.ID = accessZoneTemplate.ID;
			mappedAccessZoneTemplate.GlobalID = accessZoneTemplate.GlobalID;
			mappedAccessZoneTemplate.IsTemplate = true;
            if (accessZoneData.OccupancyResetScheduleName.IsNullOrEmpty())
                mappedAccessZoneTemplate.OccupancyResetScheduleID = null;
            else if (occupationResetScheduleInDataSource != null)
                mappedAccessZoneTemplate.OccupancyResetScheduleID = occupationResetScheduleInDataSource.ID;

            if (accessZoneData.PassbackResetScheduleName.IsNullOrEmpty())
                mappedAccessZoneTemplate.PassbackResetScheduleID = null;
            else if (passbackResetScheduleInDataSource != null)
			    mappedAccessZoneTemplate.PassbackResetScheduleID = passbackResetScheduleInDataSource.ID;

            CleanAccessZoneTemplate(accessZoneTemplate);

			_accessZoneService.Update(accessZoneTemplate, mappedAccessZoneTemplate, true);
		}

        private void CleanAccessZoneTemplate(AccessZone accessZoneTemplate)
        {
            accessZoneTemplate.OccupancyResetSchedule = null;
            accessZoneTemplate.PassbackResetSchedule = null;
        }

		/// <summary>
		/// Only the arming schedule link is resolved; empty clears it, and an unknown name is
		/// reported while the mapped value is kept.
		/// </summary>
		private void UpdateAlarmZoneTemplate(AlarmZoneData alarmZoneData)
		{
			var alarmZoneTemplate = _alarmZoneService.GetTemplate();
			if (alarmZoneTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.AlarmZone));

			var armingScheduleInDataSource = FindSchedule(alarmZoneData.ArmingScheduleName);
			if (armingScheduleInDataSource == null && !alarmZoneData.ArmingScheduleName.IsNullOrEmpty())
				NotifyError(ImportExceptionMessagesLocalization.DefaultValueScheduleNotFoundForAlarmZone.FormatWith(alarmZoneData.ArmingScheduleName));

			var mappedAlarmZoneTemplate = _alarmZoneMapper.Map(alarmZoneData);
			mappedAlarmZoneTemplate.ID = alarmZoneTemplate.ID;
			mappedAlarmZoneTemplate.GlobalID = alarmZoneTemplate.GlobalID;
			mappedAlarmZoneTemplate.IsTemplate = true;
            if (alarmZoneData.ArmingScheduleName.IsNullOrEmpty())
                mappedAlarmZoneTemplate.ArmingScheduleID = null;
            else if (armingScheduleInDataSource != null)
                mappedAlarmZoneTemplate.ArmingScheduleID = armingScheduleInDataSource.ID;

            CleanAlarmZoneTemplate(alarmZoneTemplate);

			_alarmZoneService.Update(alarmZoneTemplate, mappedAlarmZoneTemplate, true);
		}

        private void CleanAlarmZoneTemplate(AlarmZone alarmZoneTemplate)
        {
            alarmZoneTemplate.ArmingSchedule = null;
        }

		/// <summary>
		/// No navigation properties are cleared here. ScheduleDefault is converted from its text
		/// form according to the schedule type, and a failed conversion throws out of this updater.
		/// </summary>
		private void UpdateScheduleTemplate(ScheduleData scheduleData)
		{
			var scheduleTemplate = _scheduleService.GetTemplate();
			if (scheduleTemplate == null)
				throw new Exception(CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes.Schedule));

			var mappedScheduleTemplate = _scheduleMapper.Map(scheduleData);
			mappedScheduleTemplate.ID = scheduleTemplate.ID;
			mappedScheduleTemplate.GlobalID = scheduleTemplate.GlobalID;
			// Example: Type 1 with ScheduleDefault 5 becomes "5" and then 5. With Type 2 the text
			// must equal a cached time attendance mode code, and the mode's ID is stored instead.
			mappedScheduleTemplate.ScheduleDefault = ParseScheduleState(scheduleData.Type, scheduleData.ScheduleDefault.ToString());
			mappedScheduleTemplate.IsTemplate = true;

			_scheduleService.Update(scheduleTemplate, mappedScheduleTemplate, true);
		}
		#endregion

		#region Helper methods
		/// <summary>
		/// Queries the factor type service on every call instead of using a cached list. Empty
		/// names return null, matching is exact and case-sensitive, and the first match wins on
		/// duplicates.
		/// </summary>
		private CredentialAuthenticationFactorType FindFactorType(string factorTypeName)
		{
		    if (factorTypeName.IsNullOrEmpty())
		        return null;
            
            return _factorTypeService.GetAllListItems().FirstOrDefault(type => type.Name.Equals(factorTypeName));
		}

		/// <summary>
		/// Returns null for an empty name, otherwise the first cached group whose name matches
		/// exactly. Callers tell "not given" from "not found" by checking the name again.
		/// </summary>
		private AccessUserGroup FindAccessUserGroup(string groupName)
		{
		    if (groupName.IsNullOrEmpty())
		        return null;
            
            return _accessUserGroupsInDatasource.FirstOrDefault(@group => @group.Name == groupName);
		}

	    /// <summary>
	    /// Merges imported custom field values into the stored ones. The stored values are cleared
	    /// of their definitions and updated by definition name, imported values that are left over
	    /// are appended as new ones, and unknown definitions are reported and dropped. Example:
	    /// stored A and B with imported A=1 and C=2 yields A=1, B unchanged, and a new C when a
	    /// definition named C exists.
	    /// </summary>
	    private IList<AccessUserCustomFieldValue> CreateUpdatedAccessUserCustomFieldValuesList(PersonData personData, AccessUserPerson personInDatasource)
	    {
	        var userCustomFieldValues = personInDatasource.CustomFieldValues;
            // Done before any early return, so even the unchanged list goes to Update without
            // definition objects attached.
            userCustomFieldValues.ForEach(customFieldValue => customFieldValue.CustomFieldDefinition = null);

            // When nothing is imported, the stored values are returned as a new list; the empty
            // case also returns a fresh list rather than the stored collection.
            if (personData.CustomFieldValues == null || personData.CustomFieldValues.Count == 0)
            {
                if (userCustomFieldValues.Count == 0)
                {
                    return new List<AccessUserCustomFieldValue>();
                }
                return userCustomFieldValues.ToList();
            }

            IList<AccessUserCustomFieldValue> updatedUserCustomFieldValues = new List<AccessUserCustomFieldValue>();

            foreach (var updatedUserCustomFieldValue in userCustomFieldValues)
            {
                try
                {
                    // A stored value whose DefinitionID is not in the cached definitions fails
                    // here. The catch below reports it, and that value is left out of the result.
                    var customFieldDefinitionName = _customFieldDefinitionsInDatasource.FirstOrDefault(cfd => cfd.ID == updatedUserCustomFieldValue.DefinitionID).Name;
                    var customFieldValue = personData.CustomFieldValues.FirstOrDefault(cfv => cfv.CustomFieldDefinitionName == customFieldDefinitionName);
                    if (customFieldValue != null)
                    {
                        updatedUserCustomFieldValue.Value = customFieldValue.Value;
                        // Removing the matched entry from the imported list is what stops it from
                        // being created again in the second loop. Only the first imported entry
                        // per name is consumed, so a duplicate name stays and is handled as a new
                        // value.
                        personData.CustomFieldValues.Remove(customFieldValue);
                    }
                    // Clears the back reference to the person on each value kept in the result.
                    updatedUserCustomFieldValue.Person = null;
                    updatedUserCustomFieldValues.Add(updatedUserCustomFieldValue);
                }
                catch (Exception exception)
                {
                    LogAndNotifyError(exception.Message);
                }
            }

            // Anything left in personData.CustomFieldValues has no stored counterpart and is
            // created as new; each failure is reported on its own without stopping the others.
            foreach (var userCustomField in personData.CustomFieldValues)
            {
                try
                {
                    var createdUserCustomFieldValue = CreateAccessUserCustomFieldValue(userCustomField);
                    updatedUserCustomFieldValues.Add(createdUserCustomFieldValue);
                }
                catch (Exception exception)
                {
                    LogAndNotifyError(exception.Message);
                }
            }
            
            return updatedUserCustomFieldValues;
	    }

	    /// <summary>
	    /// Resolves the definition by exact name from the cached list and throws the localized
	    /// not-found message if it is missing. Otherwise it maps the data and sets DefinitionID
	    /// from the definition found.
	    /// </summary>
	    private AccessUserCustomFieldValue CreateAccessUserCustomFieldValue(AccessUserCustomFieldValueData accessUserCustomFieldValueData)
        {
            var customFieldDefinition = _customFieldDefinitionsInDatasource.FirstOrDefault(cfd => cfd.Name == accessUserCustomFieldValueData.CustomFieldDefinitionName);
            if (customFieldDefinition == null)
            {
                throw new Exception(ImportExceptionMessagesLocalization.DefaultValueCustomFieldDefinitionNotFoundForPerson.FormatWith(accessUserCustomFieldValueData.CustomFieldDefinitionName));
            }
            var createdUserCustomFieldValue = accessUserCustomFieldValueData.Map();
            createdUserCustomFieldValue.DefinitionID = customFieldDefinition.ID;
            return createdUserCustomFieldValue;
        }

		/// <summary>
		/// Queries the function group service on each call; an empty name returns null without a
		/// service call.
		/// </summary>
		private FunctionGroup FindFunctionGroup(string functionGroupName)
		{
            if (functionGroupName.IsNullOrEmpty())
                return null;

			return _functionGroupService.GetAllListItems().FirstOrDefault(functionGroup => functionGroup.Name == functionGroupName);
		}

        /// <summary>
        /// Searches the policies cached in Execute by exact name; an empty name gives null.
        /// </summary>
        private AuthenticationPolicy FindAuthenticationPolicy(string authenticationPolicyName)
		{
            if (authenticationPolicyName.IsNullOrEmpty())
                return null;

            return _authenticationPoliciesInDatasource.FirstOrDefault(authenticationPolicy => authenticationPolicy.Name == authenticationPolicyName);
		}

		/// <summary>
		/// Searches the schedules cached in Execute by exact name; an empty name gives null, and
		/// the first match wins on duplicates.
		/// </summary>
		private Schedule FindSchedule(string scheduleName)
		{
            if (scheduleName.IsNullOrEmpty())
                return null;

			return _schedulesInDatasource.FirstOrDefault(schedule => schedule.Name == scheduleName);
		}

        /// <summary>
        /// Matches on Code rather than Name, against the cached modes.
        /// </summary>
        private TimeAttendanceMode FindTimeAttendanceMode(string timeAttendanceModeCode)
        {
            if (timeAttendanceModeCode.IsNullOrEmpty())
                return null;

            return _timeAttendanceModesInDatasource.FirstOrDefault(tam => tam.Code == timeAttendanceModeCode);
        }

        /// <summary>
        /// Turns a schedule default given as text into an integer. Type 2 looks it up as a time
        /// attendance mode code, type 3 as an authentication policy name, and each returns that
        /// entity's ID or throws when it is not found. Every other type parses the text as an
        /// integer, which throws FormatException on non-numeric text.
        /// </summary>
        private int ParseScheduleState(byte scheduleType, string scheduleState)
        {
            switch (scheduleType)
            {
                case 2:
                    var timeAttendanceMode = _timeAttendanceModesInDatasource.FirstOrDefault(tam => tam.Code == scheduleState);
                    if (timeAttendanceMode == null)
                        throw new Exception(ImportExceptionMessagesLocalization.DefaultValueTimeAttendanceModeNotFoundForSchedule.FormatWith(scheduleState));
                    return timeAttendanceMode.ID;
                case 3:
                    var authenticationPolicy = _authenticationPoliciesInDatasource.FirstOrDefault(ap => ap.Name == scheduleState);
                    if (authenticationPolicy == null)
                        throw new Exception(ImportExceptionMessagesLocalization.DefaultValueAuthenticationPolicyNotFoundForSchedule.FormatWith(scheduleState));
                    return authenticationPolicy.ID;
                default:
                    return int.Parse(scheduleState);
            }
        }

	    /// <summary>
	    /// Builds "&lt;import error prefix&gt;: &lt;object text&gt;" for a missing template. Codes
	    /// without a case, such as AccessDoor, produce the prefix followed by ": " and an empty
	    /// object text.
	    /// </summary>
	    private string CreateTemplateNotFoundExceptionMessage(RacsSystemObjectCodes objectCode)
	    {
	        string humanReadableObjectType;

	        switch (objectCode)
	        {
	            case RacsSystemObjectCodes.Credential:
	                humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueAccessCredentialTemplateNotFound;
	                break;
                case RacsSystemObjectCodes.CredentialAuthenticationFactor:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueFactorTemplateNotFound;
                    break;
                case RacsSystemObjectCodes.AccessRights:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueAccessRightsTemplateNotFound;
                    break;
                case RacsSystemObjectCodes.AccessUserGroup:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueAccessUserGroupTemplateNotFound;
                    break;
                case RacsSystemObjectCodes.AccessUserPerson:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueAccessUserPersonTemplateNotFound;
                    break;
                case RacsSystemObjectCodes.AccessUserVisitor:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueAccessUserVisitorTemplateNotFound;
                    break;
                case RacsSystemObjectCodes.AccessUserAsset:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueAccessUserAssetTemplateNotFound;
                    break;
                case RacsSystemObjectCodes.AccessPoint:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueAccessPointTemplateNotFound;
                    break;
                case RacsSystemObjectCodes.AutomationPoint:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueAutomationPointTemplateNotFound;
                    break;
                case RacsSystemObjectCodes.AccessZone:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueAccessZoneTemplateNotFound;
                    break;
                case RacsSystemObjectCodes.AlarmZone:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueAlarmZoneTemplateNotFound;
                    break;
                case RacsSystemObjectCodes.Schedule:
                    humanReadableObjectType = ImportExceptionMessagesLocalization.DefaultValueScheduleTemplateNotFound;
                    break;
                default:
                    humanReadableObjectType = string.Empty;
	                break;
	        }

	        return ImportExceptionMessagesLocalization.DefaultValueImportError + ": " + humanReadableObjectType;
	    }

        /// <summary>
        /// Writes to the class logger and raises Error. The NotifyError calls used for unresolved
        /// access point, door, zone and schedule references skip the log.
        /// </summary>
        private void LogAndNotifyError(string errorText)
        {
            _logger.Error(errorText);
            NotifyError(errorText);
        }

		/// <summary>
		/// Raises Error only when a handler is attached; otherwise the message is dropped.
		/// </summary>
		private void NotifyError(string errorText)
		{
			if (Error != null)
			{
				Error(new ImportMessageEventArgs(errorText));
			}
		}

		/// <summary>
		/// Computes the percentage only when there is a subscriber, as processed × 100 / total with
		/// integer division.
		/// </summary>
		private void NotifyProgress(int processedEntities)
		{
			if (ProgressChanged != null)
			{
				var progressValue = (processedEntities * 100) / _dataToImportCount;
				ProgressChanged(new ImportProgressChangedEventArgs(progressValue));
			}
		}
		#endregion

        #region Helper fields
        /// <summary>
        /// One static logger is shared by all instances of this command.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

	    /// <summary>
	    /// Lists filled by Execute and read by the Find helpers, the custom field merge and
	    /// ParseScheduleState; they stay null until Execute has run.
	    /// </summary>
	    private IList<AccessUserGroup> _accessUserGroupsInDatasource;
	    private IList<CustomFieldDefinition> _customFieldDefinitionsInDatasource;
	    private IList<AuthenticationPolicy> _authenticationPoliciesInDatasource;
	    private IList<Schedule> _schedulesInDatasource;
	    private IList<TimeAttendanceMode> _timeAttendanceModesInDatasource;
        /// <summary>
        /// Resolved only when the source has default values, which is also the only case in which
        /// Execute uses them.
        /// </summary>
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        #endregion
    }
}
