/*
 * Looks up the pictures for system objects and commands, and brings an already open view to the
 * front by turning its presenter into a text identifier. Each image helper gets the
 * ISystemImageService from the Services locator on every call and passes it the code of an object
 * or command; the helpers return either a raster Image or a DevExpress SvgImage. BringViewToFront
 * compares the presenter's ViewType against a long run of view interfaces. It picks an identifier,
 * either built by GetViewIdentifier from a base name and the presenter or given as fixed text, and
 * passes it to the string overload of BringViewToFront. The navigation view and the main window
 * are handled on the spot and return before that last call.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Common.Views;
using DevExpress.XtraBars;
using System.Drawing;
using Dratara.Application.BusinessLogic.Core;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog;
using Dratara.Domain.Security;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common.PandemicMedicalLogUpdateMessages;
using Dratara.Racs.Application.Presenters.StandardView.Common.SelfService;
using Dratara.Racs.Application.Presenters.StandardView.Common.SelfService.Banka;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.NavigationView;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common.SelfService;
using Dratara.Racs.Application.Views.StandardView.Common.SelfService.Banka;
using Dratara.Racs.Domain.MainModel;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Domain.MainModel.Report;
using Dratara.Application.Presenters.StandardView.Common.Consumption;
using Dratara.Application.Views.VISO;
using Dratara.Racs.Application.Presenters.StandardView.Common.ReportBuilderDataSources;
using Dratara.Racs.Application.Views.StandardView.Common.ReportBuilderDataSources;
using System.Drawing.Text;
using Dratara.Domain.Collaboration;
using Dratara.Infrastructure.Synchronization;
using DevExpress.XtraScheduler.Backup;
using Dratara.Domain.Synchronization;
using Dratara.Application.Presenters.Core.Navigation;
using Dratara.Infrastructure.Xml.Backup.MenadzerSustava;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common.ReportBuilderDataSources;
using Dratara.Application.Reporting;
using Dratara.Racs.Domain.MainModel.DataSourceQueries;
using Dratara.Infrastructure.Communication.Valnerio.Protocol;
using Dratara.Infrastructure.Device.FireProtectionSystem.Messages;
namespace Dratara.Racs.Presentation.WindowsForms
{
    public partial class ViewLoader : RacsBaseViewLoader
    {
        #region IViewLoader Members

        #region IViewLoader Members

        /// <summary>
        /// Returns the raster picture for an access-control object code. When imageVersion is set,
        /// the versioned service overload is used; otherwise the plain one is called, so a null
        /// version is never passed on. The enum is cast to short because the service takes numeric
        /// codes.
        /// </summary>
        protected Image GetRasterImageForObject(RacsSystemObjectCodes objectCode, byte? imageVersion = null)
        {
            if (imageVersion != null)
            {
                return Services.GetService<ISystemImageService>().GetRasterSystemObjectImage((short)objectCode, imageVersion);
            }
            else
            {
                return Services.GetService<ISystemImageService>().GetRasterSystemObjectImage((short)objectCode);
            }
        }

        /// <summary>
        /// Same raster lookup for the codes shared across systems. There is no version parameter
        /// here, so these codes always get the unversioned picture.
        /// </summary>
        protected Image GetRasterImageForObject(CommonSystemObjectCodes objectCode)
        {
            return Services.GetService<ISystemImageService>().GetRasterSystemObjectImage((short)objectCode);
        }

        /// <summary>
        /// Command pictures are keyed by the raw short command code, which goes straight to the
        /// service with no enum conversion.
        /// </summary>
        protected Image GetRasterImageForCommand(short commandCode)
        {
            return Services.GetService<ISystemImageService>().GetSystemCommandImage(commandCode);
        }

        /// <summary>
        /// Vector counterpart of the raster object lookup, for DevExpress controls that take an
        /// SvgImage. The code is cast to short, as in the raster helpers.
        /// </summary>
        protected DevExpress.Utils.Svg.SvgImage GetSvgImageForObject(RacsSystemObjectCodes objectCode)
        {
            return Services.GetService<ISystemImageService>().GetSvgSystemObjectImage((short)objectCode);
        }

        /// <summary>
        /// The service gets both the object code and the command code, so the returned SVG can
        /// depend on the command as well as the object.
        /// </summary>
        protected DevExpress.Utils.Svg.SvgImage GetSvgImageForObject(RacsSystemObjectCodes objectCode, short commandCode)
        {
            return Services.GetService<ISystemImageService>().GetSvgSystemObjectImage((short)objectCode, commandCode);
        }

        /// <summary>
        /// Unlike the other object helpers, the common code is passed to the service as the enum
        /// value itself rather than cast to short.
        /// </summary>
        protected DevExpress.Utils.Svg.SvgImage GetSvgImageForObject(CommonSystemObjectCodes objectCode)
        {
            return Services.GetService<ISystemImageService>().GetSvgSystemObjectImage(objectCode);
        }

        /// <summary>
        /// SVG form of the command picture, looked up by the same short command code that
        /// GetRasterImageForCommand uses.
        /// </summary>
        protected DevExpress.Utils.Svg.SvgImage GetSvgImageForCommand(short commandCode)
        {
            return Services.GetService<ISystemImageService>().GetSvgSystemCommandImage(commandCode);
        }

        #endregion IViewLoader Members

        /// <summary>
        /// Maps the presenter's view type to the identifier under which the open view is known,
        /// then asks the string overload to bring that view forward. Most cases read only ViewType;
        /// the event log and remote authorization cases also read Parameters, and a few cases read
        /// View. Each check is a separate if, not an else-if chain, so every check runs and the
        /// last one that matches sets the identifier.
        /// </summary>
        public override void BringViewToFront(IBaseViewPresenter viewPresenter)
        {
            // Starts empty; if no check below matches, string.Empty is the value that reaches the
            // string overload at the end.
            var viewIdentifier = string.Empty;

            // Master-details views get their identifier from GetViewIdentifier, given a
            // ViewIdentifiers base name and the presenter. The identifier can therefore depend on
            // the presenter and not only on the view type.
            if (viewPresenter.ViewType == typeof(INetworkMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Network, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IInputMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Input, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IControlCommandMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.ControlCommand, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IOutputMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Output, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IFunctionKeyMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.FunctionKey, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IDisplayMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Display, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IDeviceMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Device, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IRacsNetDeviceMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.RacsNetDevice, viewPresenter);
            }

            // The access-control views that follow (controllers, credentials, doors, door groups)
            // each have a base name of their own.
            if (viewPresenter.ViewType == typeof(IAccessControllerMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessController, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessCredentialMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessCredential, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessDoorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessDoor, viewPresenter);
            }
            // Kone access door views are identified under AccessFloor, and Kone access points
            // under ElevatorAccessPoint. A lookup elsewhere must use those base names, not names
            // matching the interfaces.
            if (viewPresenter.ViewType == typeof(IKoneAccessDoorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessFloor, viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IKoneAccessPointMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.ElevatorAccessPoint, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessDoorGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessDoorGroup, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAutomationPointGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AutomationPointGroup, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessPointMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessPoint, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAutomationPointMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AutomationPoint, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAuthenticationPolicyMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AuthenticationPolicy, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ICustomFieldDefinitionMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CustomFieldDefinition, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ICompositeCommandMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CompositeCommand, viewPresenter);
            }

            // Full access rights, basic access rights and access right groups are three separate
            // view types, each with its own base name.
            if (viewPresenter.ViewType == typeof(IAccessRightsMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessRights, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IBasicAccessRightsMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.BasicAccessRights, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessRightGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessRightsGroup, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessUserAssetMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessUserAsset, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessUserAssetTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessUserAssetType, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAssetReturnControlZoneMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AssetReturnControlZone, viewPresenter);
            }

            // The global access zone view is identified under the AllUsersAuthorizationZone base
            // name.
            if (viewPresenter.ViewType == typeof(IGlobalAccessZoneMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AllUsersAuthorizationZone, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessUserGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessUserGroup, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessUserPersonMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessUserPerson, viewPresenter);
            }

            // An edit view, not a master-details one, also goes through GetViewIdentifier. The
            // credential term-of-validity edit view further down is handled the same way.
            if (viewPresenter.ViewType == typeof(IUniversalDictionaryItemEditView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.UniversalDictionaryItem, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessUserVisitorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessUserVisitor, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessZoneMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessZone, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IPerimeterZoneMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.PerimeterZone, viewPresenter);
            }

            // Hardware parts such as power supplies and main boards are identified like the other
            // master-details views.
            if (viewPresenter.ViewType == typeof(IPowerSupplyMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.PowerSupply, viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IMainBoardMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.MainBoard, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAlarmZoneMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AlarmZone, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ICalendarMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Calendar, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ICredentialAuthenticationFactorTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CredentialAuthenticationFactorType, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ICredentialDataInputMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CredentialDataInput , viewPresenter);
            }

            // Event log entries open in two modes, and the suffix keeps a history window and a
            // monitoring window apart. For example, a base identifier X becomes X[HISTORY] in
            // history mode and X[MONITORING] otherwise.
            if (viewPresenter.ViewType == typeof(IEventLogEntryMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.EventLogEntry, viewPresenter);

                var parameters = viewPresenter.Parameters as EventLogEntryMasterDetailsViewParameters;
                // The as cast yields null when the parameters are missing or of another type; that
                // case counts as monitoring. Only an explicit History parameter type gives the
                // [HISTORY] suffix.
                if (parameters != null && parameters.ParametersType == EventLogEntryMasterDetailsViewType.History)
                {
                    viewIdentifier += "[HISTORY]";
                }
                else
                {
                    viewIdentifier += "[MONITORING]";
                }
            }
            if (viewPresenter.ViewType == typeof(IEventMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Event, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IEventLogEntryCategoryMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.EventLogEntryCategory, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IEventLogFilterMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.EventLogFilter, viewPresenter);
            }

            // The event log entry list view has its own base name, separate from the
            // master-details event log views above.
            if (viewPresenter.ViewType == typeof(IEventLogEntryListView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.EventLogEntryListView, viewPresenter);
            }

            // Same two-mode split as for the event log, but keyed on ViewMode instead of
            // ParametersType. Null or other-type parameters again get [MONITORING].
            if (viewPresenter.ViewType == typeof(IRemoteAuthorizationMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.RemoteAuthorization, viewPresenter);

                var parameters = viewPresenter.Parameters as RemoteAuthorizationMasterDetailsViewParameters;
                if (parameters != null && parameters.ViewMode == RemoteAuthorizationMasterDetailsViewMode.History)
                {
                    viewIdentifier += "[HISTORY]";
                }
                else
                {
                    viewIdentifier += "[MONITORING]";
                }
            }

            // Fingerprint devices, CCTV devices and video and image links use the usual
            // GetViewIdentifier path.
            if (viewPresenter.ViewType == typeof(IFingerprintDeviceMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.FingerprintDevice, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ICctvDeviceMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CctvDevice, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IVideoLinkMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.VideoLink, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IImageLinkMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.ImageLink, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ICctvDeviceMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CctvDevice, viewPresenter);
            }

            // From here, the live view, monitor and report views get fixed text that does not
            // depend on the presenter. Every presenter of one of these view types maps to the same
            // identifier.
            if (viewPresenter.ViewType == typeof(ICctvDeviceChannelsMonitorView))
            {
                viewIdentifier = "CctvDeviceLiveView";
            }
            if (viewPresenter.ViewType == typeof(IEntryMonitorView))
            {
                viewIdentifier = "EntryMonitorView";
            }

            if (viewPresenter.ViewType == typeof(IDoorsMonitorView))
            {
                viewIdentifier = "DoorsMonitorView";
            }

            if (viewPresenter.ViewType == typeof(IAutomationPointsMonitorView))
            {
                viewIdentifier = "AutomationPointsMonitorView";
            }
            
            if (viewPresenter.ViewType == typeof(IAlarmZonesMonitorView))
            {
                viewIdentifier = "AlarmZonesMonitorView";
            }

            if (viewPresenter.ViewType == typeof(IHotelRoomsMonitorView))
            {
                viewIdentifier = "HotelRoomsMonitorView";
            }
            
            if (viewPresenter.ViewType == typeof(IFireProtectionSystemInputsMonitorView))
            {
                viewIdentifier = "FireProtectionSystemInputsMonitorView";
            }

            if (viewPresenter.ViewType == typeof(IAlarmSystemInputsMonitorView))
            {
                viewIdentifier = "AlarmSystemInputsMonitorView";
            }

            if (viewPresenter.ViewType == typeof(IVisitsReportView))
            {
                viewIdentifier = "VisitsReportView";
            }

            // Schedules go back to the GetViewIdentifier path after the fixed-text monitor views.
            if (viewPresenter.ViewType == typeof(IScheduleMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Schedule, viewPresenter);
            }

            // The start page and the object map monitoring view are likewise known by fixed text
            // only.
            if (viewPresenter.ViewType == typeof(IStartPageView))
            {
                viewIdentifier = "StartPage";
            }

            if (viewPresenter.ViewType == typeof(IObjectMapMonitoringView))
            {
                viewIdentifier = "ObjectMapMonitoring";
            }

            // Access preview, the attendance report and the two attendance monitors go through
            // GetViewIdentifier, unlike the fixed-text monitors above. Their identifiers can
            // therefore reflect the presenter.
            if (viewPresenter.ViewType == typeof(IAccessPreviewView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessPreviewView, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAttendanceReportView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AttendanceReportView, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAttendanceMonitorView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AttendanceMonitorView, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ITAStatusMonitorView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.TAStatusMonitorView, viewPresenter);
            }

            // Organizations, operators, operator activity logs and roles each map to their own
            // ViewIdentifiers base name.
            if (viewPresenter.ViewType == typeof(IOrganizationMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Organization, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IOperatorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Operator, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IOperatorActivityLogMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.OperatorActivityLog, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IRoleMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Role, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ITimeAttendanceModeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.TimeAttendanceMode, viewPresenter);
            }

            // These two identifiers are readable texts containing spaces, not view-name style. A
            // lookup must use exactly this text.
            if (viewPresenter.ViewType == typeof(ISynchronizedTransactionMasterDetailsView))
            {
                viewIdentifier = "Synchronization history";
            }

            if (viewPresenter.ViewType == typeof(IDefaultValueMasterDetailsView))
            {
                viewIdentifier = "Default values";
            }

            // Object maps, custom element types and attendance zones pass a literal base name to
            // GetViewIdentifier instead of a ViewIdentifiers member; the presenter is still passed
            // along.
            if (viewPresenter.ViewType == typeof(IObjectMapMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("ObjectMap", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IObjectMapElementCustomTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("ObjectMapElementCustomType", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAttendanceZoneMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AttendanceZone", viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ICredentialAuthenticationFactorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CredentialAuthenticationFactor, viewPresenter);
            }

            // Products, floors, elevator lifts and card templates follow the usual base-name path.
            if (viewPresenter.ViewType == typeof(IProductMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Product, viewPresenter);
            }


            if (viewPresenter.ViewType == typeof(IFloorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Floor, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IElevatorLiftMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.ElevatorLift, viewPresenter);
            }


            if (viewPresenter.ViewType == typeof(ICardTemplateMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CardTemplate, viewPresenter);
            }

            // Communication settings views (SMTP, SMS gate, TCP, HTTP, printer, VoIP) each have a
            // base name of their own.
            if (viewPresenter.ViewType == typeof(ISmtpSettingMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.SmtpSetting, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ISmsGateMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.SmsGate, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ITcpSettingsMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.TcpSettings, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IHttpSettingsMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.HttpSettings, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IPrinterSettingsMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.PrinterSettings, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IVoipAccountSettingMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.VoipAccountSettings, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ITaEntryFormatMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.TaEntryFormat, viewPresenter);
            }

            // POS and virtual terminal views for different systems get separate base names, so two
            // terminal kinds never share an identifier.
            if (viewPresenter.ViewType == typeof(IPosTerminalMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.PosTerminal, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IHireVirtualTerminalMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.HireVirtualTerminal, viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IPortVirtualTerminalMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.PortVirtualTerminal, viewPresenter);
            }

            // Port profiles, templates and master groups follow the port virtual terminal, each
            // under its own base name.
            if (viewPresenter.ViewType == typeof(IPortProfileMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.PortProfile, viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IPortTemplateMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.PortTemplate, viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IPortMasterGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.PortMasterGroup, viewPresenter);
            }
            // Kone elevator settings (home floor, call type, time zone, person category, access
            // rights) each map to their own base name.
            if (viewPresenter.ViewType == typeof(IKoneHomeFloorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.KoneHomeFloor, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IKoneCallTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.KoneCallType, viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IKoneTimeZoneMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.KoneTimeZone, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IKonePersonCategoryMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.KonePersonCategory, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IKoneAccessRightsMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.KoneAccessRights, viewPresenter);
            }

            // Kone group controller call types use the generic CallType base name, not the
            // KoneCallType name used just above.
            if (viewPresenter.ViewType == typeof(IKoneGroupControllerCallTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CallType, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IKoneGroupControllerGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.KoneGroupControllerGroup, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IKoneGroupControllerDopMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.KoneGroupControllerDop, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IKoneTurnstileDisplayMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.KoneTurnstileDisplay, viewPresenter);
            }

            // The alarm system virtual terminal is identified under IntegraVirtualTerminal.
            if (viewPresenter.ViewType == typeof(IAlarmSystemVirtualTerminalMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.IntegraVirtualTerminal, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IOtisVirtualTerminalMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.OtisVirtualTerminal, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IKeyDepositorVirtualTerminalMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.KeyDepositorVirtualTerminal, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IDirectoryServiceVirtualTerminalMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.DirectoryServiceVirtualTerminal, viewPresenter);
            }

            // Card template selection has its own identifier, separate from the card template
            // master-details view.
            if (viewPresenter.ViewType == typeof(ICardTemplateSelectView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CardTemplateSelectView, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(ICardTemplateMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CardTemplate, viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ICommunicationServerMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.CommunicationServer, viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IVisitZoneMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.VisitZone, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IDirectoryServiceAttributeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.DirectoryServiceAttribute, viewPresenter);
            }

            // Security scenario definitions, alarms and port factor type mappings use their own
            // base names.
            if (viewPresenter.ViewType == typeof(ISecurityScenarioDefinitionMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.SecurityScenarioDefinition, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAlarmMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.Alarm, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IPortSystemFactorTypeMappingMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.PortSystemFactorTypeMapping, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IAccessCredentialTermOfValidityEditView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AccessCredentialTermOfValidity, viewPresenter);
            }

            if (viewPresenter.View.GetType() == typeof(IAlarmsReportConfigurationView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.AlarmsReportConfiguration, viewPresenter);
            }
            // Virtual controller servers, fire protection terminals and operator sessions are the
            // last ordinary cases. The two cases after them return early instead of setting an
            // identifier.
            if (viewPresenter.ViewType == typeof(IVirtualControllerServerMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.VirtualControllerServer, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IFireProtectionSystemVirtualTerminalMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.FireProtectionSystemVirtualTerminal, viewPresenter);
            }

            if (viewPresenter.ViewType == typeof(IOperatorSessionMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier(ViewIdentifiers.OperatorSession, viewPresenter);
            }

            // The navigation view lives in a docked panel, not a document, so it is found by the
            // panel name NavigationViewPanel and shown directly. The return skips the
            // identifier-based call at the end.
            if (viewPresenter.ViewType == typeof(ISystemNavigationView))
            {
                var navigationPanel = MainView.DocumentManager.DockManager.Panels["NavigationViewPanel"];
                // Setting Visibility to Visible undoes a Hidden or AutoHide state before Show is
                // called on the panel.
                navigationPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                navigationPanel.Show();
                return;  
            }

            // The main window, hidden after a logout, is shown again and filled for the operator logged in now, as
            // at its first showing.
            if (viewPresenter.ViewType == typeof(Dratara.Racs.Application.Views.MainView.IMainView))
            {
                // OnLoaded is raised only when the window was hidden, so a window already on
                // screen is not filled a second time.
                if (!MainView.Visible)
                {
                    MainView.Show();
                    // Show comes before OnLoaded, so the handler runs against a window that is
                    // already visible.
                    viewPresenter.View.EventsHandler.OnLoaded();
                }
                // Activate runs whether or not the window had been hidden, giving it focus. The
                // return keeps the main window out of the identifier lookup below.
                MainView.Activate();
                return;
            }


            // Every other view type ends here with the identifier chosen above. A type that
            // matched no check arrives with the empty string from the start of the method.
            BringViewToFront(viewIdentifier);
        }
        #endregion
    }
}
