/*
 * Maps each import and export interface to its concrete class in the Unity container. None of
 * these registrations has a lifetime manager, so each resolve builds a new instance of that class.
 * Unity only records the mappings here, so the order of the lines does not matter. Any
 * dependencies between these classes are resolved when one of them is requested, not when it is
 * registered.
 */
using Microsoft.Practices.Unity;
using Dratara.Infrastructure.Data.Export.EventLog;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.ImportAndExport;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Export;
using Dratara.Racs.Infrastructure.Export.EventLog;
using Dratara.Racs.Infrastructure.Export.Racs;

namespace Dratara.Racs.Application
{
    public class ExportAndImportExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            // Mapper registrations for groups, people, visitors, assets and credentials. Adding a
            // new one follows the same interface-to-class pattern and needs no further setup.
            Container.RegisterType<IGroupMapper, GroupMapper>();
            Container.RegisterType<IPersonMapper, PersonMapper>();
            Container.RegisterType<IVisitorMapper, VisitorMapper>();
            Container.RegisterType<IAssetMapper, AssetMapper>();
            Container.RegisterType<IAssetTypeMapper, AssetTypeMapper>();
            Container.RegisterType<ICredentialMapper, CredentialMapper>();
            Container.RegisterType<IFactorMapper, FactorMapper>();
            Container.RegisterType<IFactorTypeMapper, FactorTypeMapper>();
            // Schedule and calendar mappers, including the time-value types for special events and
            // daily schedules.
            Container.RegisterType<IScheduleMapper, ScheduleMapper>();
            Container.RegisterType<ICalendarMapper, CalendarMapper>();
            Container.RegisterType<ISpecialEventMapper, SpecialEventMapper>();
            Container.RegisterType<ISpecialEventTimeValueMapper, SpecialEventTimeValueMapper>();
            Container.RegisterType<IDailyScheduleMapper, DailyScheduleMapper>();
            Container.RegisterType<IDailyScheduleTimeValueMapper, DailyScheduleTimeValueMapper>();
            Container.RegisterType<ITimeAttendanceModeMapper, TimeAttendanceModeMapper>();
            Container.RegisterType<IAuthenticationPolicyMapper, AuthenticationPolicyMapper>();
            // Zone, access point, door and automation point mappers, together with their group
            // variants.
            Container.RegisterType<IAccessZoneMapper, AccessZoneMapper>();
            Container.RegisterType<IAlarmZoneMapper, AlarmZoneMapper>();
            Container.RegisterType<IAccessPointMapper, AccessPointMapper>();
            Container.RegisterType<IAccessDoorMapper, AccessDoorMapper>();
            Container.RegisterType<IAutomationPointMapper, AutomationPointMapper>();
            Container.RegisterType<IAccessDoorGroupsMapper, AccessDoorGroupsMapper>();
            Container.RegisterType<IAutomationPointGroupsMapper, AutomationPointGroupsMapper>();
            Container.RegisterType<ICredentialDataInputMapper, CredentialDataInputMapper>();
            // Registering a second class for any of these interfaces without a name would replace
            // the earlier mapping, because the unnamed registration is overwritten.
            Container.RegisterType<IAccessControllerMapper, AccessControllerMapper>();
            Container.RegisterType<INetworkMapper, NetworkMapper>();
            // The export provider and import command factories sit among the mappers, and because
            // they are transient, each consumer gets its own factory object.
            Container.RegisterType<IExportProviderFactory, RacsExportProviderFactory>();
            Container.RegisterType<IImportCommandFactory, ImportCommandFactory>();
            // Access rule and access rights mappers, including the mapper for access rights
            // groups.
            Container.RegisterType<IAccessRuleMapper, AccessRuleMapper>();
            Container.RegisterType<IAccessRightsMapper, AccessRightsMapper>();
            Container.RegisterType<IAccessRightsGroupsMapper, AccessRightsGroupsMapper>();
            // Hardware-facing mappers for function keys, inputs, outputs, control commands,
            // devices, main boards, power supplies and similar items.
            Container.RegisterType<IFunctionKeyMapper, FunctionKeyMapper>();
            Container.RegisterType<IInputMapper, InputMapper>();
            Container.RegisterType<IOutputMapper, OutputMapper>();
            Container.RegisterType<IControlCommandMapper, ControlCommandMapper>();
            Container.RegisterType<IDeviceMapper, DeviceMapper>();
            Container.RegisterType<IMainBoardMapper, MainBoardMapper>();
            Container.RegisterType<IPowerSupplyMapper, PowerSupplyMapper>();
            Container.RegisterType<ICustomFieldDefinitionMapper, CustomFieldDefinitionMapper>();
            Container.RegisterType<IAttendanceZoneMapper, AttendanceZoneMapper>();
            // Fingerprint device, object map, CCTV device, video link and image link mappers.
            Container.RegisterType<IFingerprintDeviceMapper, FingerprintDeviceMapper>();
            Container.RegisterType<IObjectMapMapper, ObjectMapMapper>();
            Container.RegisterType<IObjectMapElementMapper, ObjectMapElementMapper>();
            Container.RegisterType<ICctvDeviceMapper, CctvDeviceMapper>();
            Container.RegisterType<IVideoLinkMapper, VideoLinkMapper>();
            Container.RegisterType<IImageLinkMapper, ImageLinkMapper>();
            Container.RegisterType<ICompositeCommandMapper, CompositeCommandMapper>();
            // Organization, operator, role and command permission mappers.
            Container.RegisterType<IOrganizationMapper, OrganizationMapper>();
            Container.RegisterType<IOperatorMapper, OperatorMapper>();
            Container.RegisterType<IRoleMapper, RoleMapper>();
            Container.RegisterType<ICommandPermissionMapper, CommandPermissionMapper>();
            Container.RegisterType<IAccessControllerCapabilitiesMapper, AccessControllerCapabilitiesMapper>();
            Container.RegisterType<IDisplayMapper, DisplayMapper>();
            Container.RegisterType<IDisplayLineMapper, DisplayLineMapper>();
            // Event log mappers, and the event log export factory registered last is transient
            // like the rest.
            Container.RegisterType<IEventLogFilterMapper, EventLogFilterMapper>();
            Container.RegisterType<IEventLogEntryCategoryMapper, EventLogEntryCategoryMapper>();
            Container.RegisterType<IEventMapper, EventMapper>();
            Container.RegisterType<IVirtualTerminalMapper, VirtualTerminalMapper>();
            Container.RegisterType<IEventLogExportFactory, EventLogExportFactory>();
        }
    }
}
