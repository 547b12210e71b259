/*
 * Maps a numeric object-type code to a new import command for that kind of record, giving each
 * command the server proxy held by the factory and the import source passed in. The proxy is
 * checked and stored once at construction, and every command built by one factory instance
 * receives that same proxy. Create is a single switch in which each supported code builds a fresh
 * command on every call. The schedule command also receives the factory itself, so it can ask for
 * commands for other codes. Any other code ends in an ArgumentException.
 */
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using Dratara.Racs.Infrastructure;
using Dratara.Racs.Infrastructure.Import;
using Dratara.Racs.Infrastructure.Import.Import.Commands;

namespace Dratara.Racs.Infrastructure.Data.Import
{
    /// <summary>
    /// Holds no state except the proxy, so one instance can serve many Create calls in turn.
    /// </summary>
    public class ImportCommandFactory : IImportCommandFactory
    {

        /// <summary>
        /// Shared by every command this instance creates; because it is readonly, it is set once in
        /// the constructor and never replaced.
        /// </summary>
        private readonly IServerProxy _serverProxy;
        public ImportCommandFactory(IServerProxy serverProxy)
        {
            // Rejecting null here means Create never needs its own proxy check, and no command is
            // ever built with a null proxy by this factory.
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }
            _serverProxy = serverProxy;
        }

        /// <summary>
        /// Returns a new command on each call, even for a repeated code, so two calls never hand
        /// back the same instance. The factory passes importSource through without checking it, so
        /// a null source reaches the command's constructor unchanged.
        /// </summary>
        public IImportCommand Create(short objectType, IImportSource importSource)
        {
            // The objectType value is matched exactly against each case label. For example, 1036
            // returns an ImportSchedule, while 1035 matches no label and falls to default. C#
            // requires every case label to be distinct, so each code maps to exactly one command,
            // and the order of the cases has no effect.
            switch (objectType)
            {
                case 1026:
                    return new ImportGroup(_serverProxy, importSource);
                case 1027:
                    return new ImportPerson(_serverProxy, importSource);
                case 1025:
                    return new ImportCredential(_serverProxy, importSource);
                case 1028:
                    return new ImportAsset(_serverProxy, importSource);
                case 1029:
                    return new ImportVisitor(_serverProxy, importSource);
                case 1073:
                    return new ImportFactorType(_serverProxy, importSource);
                case 1094:
                    return new ImportAssetType(_serverProxy, importSource);
                case 1048:
                    return new ImportNetwork(_serverProxy, importSource);
                case 1041:
                    return new ImportAccessController(_serverProxy, importSource);
                case 1054:
                    return new ImportDevice(_serverProxy, importSource);
                case 3127:
                    return new ImportCustomFieldDefinition(_serverProxy, importSource);
                case 1034:
                    return new ImportCalendar(_serverProxy, importSource);
                case 3205:
                    return new ImportTimeAttendanceMode(_serverProxy, importSource);
                case 1032:
                    return new ImportAuthenticationPolicy(_serverProxy, importSource);
                case 1036:
                    // Only this command receives the factory (this), which lets it call Create for
                    // other codes while it runs. The factory is fully constructed by then, because
                    // Create can only be called on a built instance.
                    return new ImportSchedule(_serverProxy, importSource, this);
                case 1059:
                    return new ImportEventLogEntryCategory(_serverProxy, importSource);
                case 3135:
                    return new ImportEvent(_serverProxy, importSource);
                case 3001:
                    return new ImportAccessDoorGroup(_serverProxy, importSource);
                case 1042:
                    return new ImportAccessDoor(_serverProxy, importSource);
                case 1030:
                    return new ImportAccessZone(_serverProxy, importSource);
                case 1031:
                    return new ImportAccessPoint(_serverProxy, importSource);
                case 1069:
                    return new ImportAlarmZone(_serverProxy, importSource);
                case 3012:
                    return new ImportAutomationPointGroup(_serverProxy, importSource);
                case 1077:
                    return new ImportAutomationPoint(_serverProxy, importSource);
                case 1043:
                    return new ImportCredentialDataInput(_serverProxy, importSource);
                case 1039:
                    return new ImportAccessRights(_serverProxy, importSource);
                case 1086:
                    return new ImportAccessRightsGroup(_serverProxy, importSource);
                // The cases are not sorted by code, so a new code can be added as a distinct label
                // anywhere in the switch.
                case 2:
                    return new ImportOrganization(_serverProxy, importSource);
                case 5:
                    return new ImportRole(_serverProxy, importSource);
                case 3:
                    return new ImportOperator(_serverProxy, importSource);
                case 1072:
                    return new ImportAttendanceZone(_serverProxy, importSource);
                case 1049:
                    return new ImportInput(_serverProxy, importSource);
                case 1050:
                    return new ImportOutput(_serverProxy, importSource);
                case 1076:
                    return new ImportFunctionKey(_serverProxy, importSource);
                case 1082:
                    return new ImportControlCommand(_serverProxy, importSource);
                case 1084:
                    return new ImportMainBoard(_serverProxy, importSource);
                case 1083:
                    return new ImportPowerSupply(_serverProxy, importSource);
                case 1064:
                    return new ImportCctvDevice(_serverProxy, importSource);
                case 10:
                    return new ImportFingerprintDevice(_serverProxy, importSource);
                case 1091:
                    return new ImportDisplay(_serverProxy, importSource);
                case 1065:
                    return new ImportVideoLink(_serverProxy, importSource);
                case 3052:
                    return new ImportImageLink(_serverProxy, importSource);
                case 1067:
                    return new ImportObjectMap(_serverProxy, importSource);
                case 1060:
                    return new ImportEventLogFilter(_serverProxy, importSource);
                case 1062:
                    return new ImportDefaultValues(_serverProxy, importSource);
                default:
                    // Any code other than the handled ones fails at once, before any job exists.
                    throw new ArgumentException("Unsupported object type [{0}]".FormatWith(objectType));
            }

        }

    }
}
