/*
 * Upgrades data deserialized from older export files so it matches what the current import
 * expects. The build number is taken from the last dot-separated part of `VersionInfo` and
 * compared against fixed thresholds. Each public getter applies only the steps whose threshold the
 * file's build is below, changing the shared `ExportObject` in place before returning its list.
 * Credentials are also processed regardless of version, since PIN factor values are decrypted on
 * every call.
 */
using System.Collections.Generic;
using Dratara.Infrastructure.Cryptography;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Export;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs
{
    internal class RacsJsonImportSourceDataPreparer
    {
        /// <summary>
        /// Build-number thresholds. A file whose build is strictly below a threshold lacks that
        /// feature's data, and the matching preparation step fills it in.
        /// </summary>
        private enum Version
        {
            RaiseEventsInclusion = 10518,
            AccessPointLoggingOptionsInclusion = 10739,
            AccessPointAuthorizationModePropertiesInclusion = 11796,
            CredentialAssignedRightsInclusion = 11827
        }
        
        /// <summary>
        /// The same instance `RacsJsonImportSource` returns from its direct getters, so every
        /// change made here is visible through them.
        /// </summary>
        private readonly ExportObject _exportObject;

        public RacsJsonImportSourceDataPreparer(ExportObject exportObject)
        {
            _exportObject = exportObject;
        }

        /// <summary>
        /// The outer check skips the loop when none of the three thresholds applies.
        /// `PrepareAccessPoint` then decides step by step which fields to fill.
        /// </summary>
        public IList<AccessPointData> GetAccessPoints()
        {
            if (IsBelowVersion(Version.RaiseEventsInclusion)
                || IsBelowVersion(Version.AccessPointLoggingOptionsInclusion)
                || IsBelowVersion(Version.AccessPointAuthorizationModePropertiesInclusion))
            {
                foreach (var accessPoint in _exportObject.AccessPoints)
                {
                    PrepareAccessPoint(accessPoint);
                }
            }

            return _exportObject.AccessPoints;
        }

        /// <summary>
        /// Shared by `GetAccessPoints` and `GetDefaultValues`, so the default access point receives
        /// the same upgrades as the listed ones.
        /// </summary>
        private void PrepareAccessPoint(AccessPointData accessPoint)
        {
            // Example: build 10600 is not below 10518, so this step is skipped. It is below 10739
            // and 11796, so logging options and authorization mode are both filled.
            if (IsBelowVersion(Version.RaiseEventsInclusion))
            {
                PrepareAssignedObjects(accessPoint);
            }

            if (IsBelowVersion(Version.AccessPointLoggingOptionsInclusion))
            {
                PrepareLoggingOptions(accessPoint);
            }

            if (IsBelowVersion(Version.AccessPointAuthorizationModePropertiesInclusion))
            {
                PrepareAuthorizationModeProperties(accessPoint);
            }
        }

        /// <summary>
        /// Overwrites all five logging option sets. Each property gets its own new object, so later
        /// edits to one do not affect the others.
        /// </summary>
        private void PrepareLoggingOptions(AccessPointData accessPoint)
        {
            accessPoint.ShortCardReadLoggingOptions = CreateLoggingOptions();
            accessPoint.ExtendedCardReadLoggingOptions = CreateLoggingOptions();
            accessPoint.DoubleUseOfCredentialLoggingOptions = CreateLoggingOptions();
            accessPoint.CardInsertedLoggingOptions = CreateLoggingOptions();
            accessPoint.CardRemovedLoggingOptions = CreateLoggingOptions();
        }

        /// <summary>
        /// Every flag is set to true.
        /// </summary>
        private AccessPointLoggingOptionsData CreateLoggingOptions()
        {
            return new AccessPointLoggingOptionsData
                {
                    RaiseEvents = true,
                    AuthenticationRequired = true,
                    CheckAuthorizationForObject = true,
                    CheckAuthorizationForAccessPoint = true,
                    CheckAuthorizationForFunctionParameter = true
                };
        }

        /// <summary>
        /// Copies the three values from the domain default `AccessPoint` rather than leaving them
        /// at their DTO defaults.
        /// </summary>
        private void PrepareAuthorizationModeProperties(AccessPointData accessPoint)
        {
            accessPoint.AuthorizationMode = AccessPoint.Default.AuthorizationMode;
            accessPoint.TimeForApproval = AccessPoint.Default.TimeForApproval;
            accessPoint.TimeForRefusal = AccessPoint.Default.TimeForRefusal;
        }

        /// <summary>
        /// Doors, zones, alarm zones, automation points, power supplies and main boards follow one
        /// pattern: only the raise-events step applies, gated by the lowest threshold.
        /// </summary>
        public IList<AccessDoorData> GetAccessDoors()
        {
            if (IsBelowVersion(Version.RaiseEventsInclusion))
            {
                foreach (var accessDoor in _exportObject.AccessDoors)
                {
                    PrepareAssignedObjects(accessDoor);
                }
            }

            return _exportObject.AccessDoors;
        }

        public IList<AccessZoneData> GetAccessZones()
        {
            if (IsBelowVersion(Version.RaiseEventsInclusion))
            {
                foreach (var accessZone in _exportObject.AccessZones)
                {
                    PrepareAssignedObjects(accessZone);
                }
            }

            return _exportObject.AccessZones;
        }

        public IList<AlarmZoneData> GetAlarmZones()
        {
            if (IsBelowVersion(Version.RaiseEventsInclusion))
            {
                foreach (var alarmZone in _exportObject.AlarmZones)
                {
                    PrepareAssignedObjects(alarmZone);
                }
            }

            return _exportObject.AlarmZones;
        }

        public IList<AutomationPointData> GetAutomationPoints()
        {
            if (IsBelowVersion(Version.RaiseEventsInclusion))
            {
                foreach (var automationPoint in _exportObject.AutomationPoints)
                {
                    PrepareAssignedObjects(automationPoint);
                }
            }

            return _exportObject.AutomationPoints;
        }

        public IList<PowerSupplyData> GetPowerSupplies()
        {
            if (IsBelowVersion(Version.RaiseEventsInclusion))
            {
                foreach (var powerSupply in _exportObject.PowerSupplies)
                {
                    PrepareAssignedObjects(powerSupply);
                }
            }

            return _exportObject.PowerSupplies;
        }

        public IList<MainBoardData> GetMainBoards()
        {
            if (IsBelowVersion(Version.RaiseEventsInclusion))
            {
                foreach (var mainBoard in _exportObject.MainBoards)
                {
                    PrepareAssignedObjects(mainBoard);
                }
            }

            return _exportObject.MainBoards;
        }

        /// <summary>
        /// Marks every assigned input, function key and control command to raise events. Objects
        /// without assignments still need non-null collections here.
        /// </summary>
        private void PrepareAssignedObjects(IObjectWithAssignedObjects objectWithAssignedObjects)
        {
            foreach (var assignedInputData in objectWithAssignedObjects.Inputs)
            {
                assignedInputData.RaiseEvents = true;
            }

            foreach (var assignedFunctionKeyData in objectWithAssignedObjects.FunctionKeys)
            {
                assignedFunctionKeyData.RaiseEvents = true;
            }

            foreach (var assignedControlCommandData in objectWithAssignedObjects.ControlCommands)
            {
                assignedControlCommandData.RaiseEvents = true;
            }
        }

        /// <summary>
        /// Same steps for objects exposing the with-parameter interface, whose assigned item types
        /// differ from the overload above.
        /// </summary>
        private void PrepareAssignedObjects(IObjectWithAssignedWithParameterObjects objectWithAssignedObjects)
        {
            foreach (var assignedInputData in objectWithAssignedObjects.Inputs)
            {
                assignedInputData.RaiseEvents = true;
            }

            foreach (var assignedFunctionKeyData in objectWithAssignedObjects.FunctionKeys)
            {
                assignedFunctionKeyData.RaiseEvents = true;
            }

            foreach (var assignedControlCommandData in objectWithAssignedObjects.ControlCommands)
            {
                assignedControlCommandData.RaiseEvents = true;
            }
        }

        /// <summary>
        /// Processes every credential on every call and returns the same list it changed.
        /// </summary>
        public IList<CredentialData> GetCredentials()
        {
            foreach (var credential in _exportObject.Credentials)
            {
                PrepareCredential(credential);
            }

            return _exportObject.Credentials;
        }

        private void PrepareCredential(CredentialData credential)
        {
            // Not version-gated, so the PIN decryption step runs each time this is reached.
            PrepareCredentialFactors(credential);

            if (IsBelowVersion(Version.CredentialAssignedRightsInclusion))
            {
                PrepareCredentialAssignedRights(credential);
                PrepareCredentialAssignedRightsGroups(credential);
            }
        }

        /// <summary>
        /// Only factors flagged as PIN have their value replaced by the decrypted result; other
        /// factor values are left as read.
        /// </summary>
        private void PrepareCredentialFactors(CredentialData credential)
        {
            foreach (var factor in credential.Factors)
            {
                if (factor.IsPin)
                {
                    factor.Value = SymmetricEncriptionService.Decrypt(factor.Value, string.Empty);
                }
            }
        }

        /// <summary>
        /// Builds one disabled assignment per name in `AccessRightsList`, replacing whatever
        /// `AssignedRights` held. An empty list yields an empty assignment list.
        /// </summary>
        private void PrepareCredentialAssignedRights(CredentialData credential)
        {
            IList<AssignedAccessRightsData> assignedAccessRights = new List<AssignedAccessRightsData>();

            foreach (var accessRightsName in credential.AccessRightsList)
            {
                assignedAccessRights.Add(new AssignedAccessRightsData
                    {
                        AccessRightsName = accessRightsName,
                        Enable = false
                    });
            }

            credential.AssignedRights = assignedAccessRights;
        }

        /// <summary>
        /// Mirrors the access-rights step for `AccessRightsGroupList`. Each group name becomes a
        /// disabled group assignment.
        /// </summary>
        private void PrepareCredentialAssignedRightsGroups(CredentialData credential)
        {
            var assignedAccessRightsGroups = new List<AssignedAccessRightsGroupData>();
            foreach (var accessRightsGroupName in credential.AccessRightsGroupList)
            {
                assignedAccessRightsGroups.Add(new AssignedAccessRightsGroupData()
                    {
                        AccessRightsGroupName = accessRightsGroupName,
                        Enable = false
                    });
            }

            credential.AssignedRightsGroups = assignedAccessRightsGroups;
        }

        /// <summary>
        /// Returns null unchanged when the file has no default values.
        /// </summary>
        public DefaultValuesData GetDefaultValues()
        {
            if (_exportObject.DefaultValues != null)
            {
                PrepareAccessPoint(_exportObject.DefaultValues.AccessPoint);
            }

            return _exportObject.DefaultValues;
        }

        /// <summary>
        /// Strict comparison: a build equal to the threshold counts as already including the
        /// feature.
        /// </summary>
        private bool IsBelowVersion(Version version)
        {
            return GetBuildNumber() < (int) version;
        }

        /// <summary>
        /// Reparses `VersionInfo` on every check. Any failure, such as a null value or a
        /// non-numeric suffix, yields 0, which is below every threshold and so applies all
        /// upgrades.
        /// </summary>
        private int GetBuildNumber()
        {
            try
            {
                // Takes the text after the last dot: "2.1.0.11800" gives 11800. With no dot,
                // `LastIndexOf` returns -1, and the whole string is parsed.
                var buildNumberString = _exportObject.VersionInfo.Substring(_exportObject.VersionInfo.LastIndexOf('.') + 1);
                var buildNumber = int.Parse(buildNumberString);
                return buildNumber;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }
    }
}
