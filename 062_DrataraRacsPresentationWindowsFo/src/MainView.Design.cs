/*
 * Assigns vector icons to the ribbon buttons and a tab page of the main window, as one piece of
 * the partial MainView class. A single method walks the ribbon items group by group. Most items
 * get a call to the SetSvgImage extension with a code from RacsSystemObjectCodes,
 * CommonSystemObjectCodes, StandardCommands or CommonSystemImages, sometimes with a second integer
 * argument. A few take an image name as a literal string, or have ImageOptions.SvgImage set
 * straight from the SystemImageService indexer. The method creates no controls, so every field it
 * touches must already hold its control when it runs.
 */
using System.Reflection.Emit;
using System.Windows.Forms;
using Dratara.Application.Services.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using Dratara.Racs.Application.Views.MainView;
using Dratara.Presentation.WindowsForms.NavigationView.Core.MultiTabView;
using Dratara.Application.Services;
using DevExpress.XtraEditors.Controls;
using Dratara.Presentation.Utils;
using Dratara.Application.ResourceService;
using Dratara.Application.Services.Colors;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Cctv;
using Dratara.Presentation.Components.Helpers;
using DevExpress.LookAndFeel.Design;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.NavigationView.Core.RibbonGroupBar;
using Dratara.Application.Services.Images;
using Dratara.Racs.Domain.MainModule;
using DevExpress.XtraScheduler;
using DevExpress.XtraRichEdit;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class MainView : IMainView
	{


		#region [ Init RibbonButtons Method ]


        /// <summary>
        /// Only sets image options on existing ribbon items and has no other side effect. Each call
        /// is independent of the others, so items can be added, removed or reordered without
        /// affecting their neighbours.
        /// </summary>
        private void InitButtonsImages()
        {
            // Only these two items get an explicit 16 by 16 SVG size here. Every other item keeps
            // whatever SvgImageSize it already has. These direct property accesses throw if either
            // field is still null.
            this.btnDevicesSynchronizationStatus.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.pageTabSynchronization.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            #region [ Access Control ]
            // Each item in this group passes a single code. The same code can appear on more than
            // one button, and then those buttons ask for the same image.
            btnAccessUserGroups.SetSvgImage(RacsSystemObjectCodes.PersonGroups);
            BtnAccessUserPersons.SetSvgImage(RacsSystemObjectCodes.ServicePersons);
            BtnAccessUserAssets.SetSvgImage(RacsSystemObjectCodes.Assets);
            BtnAccessUserAssetTypes.SetSvgImage(RacsSystemObjectCodes.AssetTypes);
            BtnAccessUserVisitors.SetSvgImage(RacsSystemObjectCodes.Visitors);
            BtnAccessCredentials.SetSvgImage(RacsSystemObjectCodes.Factors);
            btnCardBox.SetSvgImage(RacsSystemObjectCodes.CardBoxes);
            btnAuthenticationFactorType.SetSvgImage(RacsSystemObjectCodes.FactorTypes);
            btnAuthenticationPolicies.SetSvgImage(RacsSystemObjectCodes.AuthenticationPolicies);
            btnAccessDoors.SetSvgImage(RacsSystemObjectCodes.DoorControllers);
            btnAccessPoints.SetSvgImage(RacsSystemObjectCodes.ControllerPorts);
            btnAccessZones.SetSvgImage(RacsSystemObjectCodes.ControllerPortGroups);
            // Shares the DoorControllers code with btnAccessDoors. Only the second argument, 3,
            // distinguishes the call. The same argument 3 is used on the other create-wizard
            // buttons further down.
            btnShowCreateEntryWizard.SetSvgImage(RacsSystemObjectCodes.DoorControllers, 3);
            // The 30 passed here recurs on every monitor-style button (doors, automation points,
            // alarm zones, map, CCTV live view, event log, attendance, entry requests). It
            // separates each monitor from the plain button that uses the same code.
            btnDoorsMonitor.SetSvgImage(RacsSystemObjectCodes.DoorControllers, 30);

            #endregion
            #region [Access Control --> Access Level]

            // The access-level group holds one button, which uses the DoorGroups code.
            btnAccessDoorGroups.SetSvgImage(RacsSystemObjectCodes.DoorGroups);

            #endregion [Access Control -->  Access Level]

            #region [Access Control --> Automation]
            // Points and point groups use separate codes. The monitor button below reuses the
            // AutomationPoints code with the argument 30.
            btnAutomationPoints.SetSvgImage(RacsSystemObjectCodes.AutomationPoints);
            btnAutomationPointGroups.SetSvgImage(RacsSystemObjectCodes.AutomationPointGroups);
            btnAutomationPointsMonitor.SetSvgImage(RacsSystemObjectCodes.AutomationPoints, 30);
            btnAlarmZones.SetSvgImage(RacsSystemObjectCodes.AlarmZones);
            btnAlarmZonesMonitor.SetSvgImage(RacsSystemObjectCodes.AlarmZones, 30);

            #endregion

            #region [Access Control --> Time and Attendance --> Avalon]
            // btnAccessRights and btnBasicAccessRights both pass TimeAttendanceDefinitions with no
            // second argument. The call itself gives the two buttons nothing that tells them
            // apart.
            btnCalendars.SetSvgImage(RacsSystemObjectCodes.Calendars);
            btnSchedules.SetSvgImage(RacsSystemObjectCodes.SecurityScheduleGroup);
            btnAccessRights.SetSvgImage(RacsSystemObjectCodes.TimeAttendanceDefinitions);
            btnBasicAccessRights.SetSvgImage(RacsSystemObjectCodes.TimeAttendanceDefinitions);
            btnAccessRightsGroups.SetSvgImage(RacsSystemObjectCodes.TimeAttendanceDefinitionGroup);
            // The map editor and the map monitoring button share the GraphicMaps code, differing
            // only by the 30 on the monitoring call.
            btnGraphicsMap.SetSvgImage(RacsSystemObjectCodes.GraphicMaps);
            btnObjectMapMonitoring.SetSvgImage(RacsSystemObjectCodes.GraphicMaps, 30);
            btnObjectMapElementTypes.SetSvgImage(RacsSystemObjectCodes.ObjectMapElementTypes);
            btnCctvDevices.SetSvgImage(RacsSystemObjectCodes.CctvDevices);
            btnCctvLiveView.SetSvgImage(RacsSystemObjectCodes.CctvDevices, 30);
            btnImageLinks.SetSvgImage(RacsSystemObjectCodes.ImageLinks);
            btnVideoLinks.SetSvgImage(RacsSystemObjectCodes.VideoLinks);

            // Communication servers, networks and virtual controller servers each use their own
            // code.
            btnShowCommunicaitionServers.SetSvgImage(RacsSystemObjectCodes.CommunicationServers);
            btnNetworks.SetSvgImage(RacsSystemObjectCodes.DeviceCommunicationNetworks);
            btnVirtualControllerServers.SetSvgImage(RacsSystemObjectCodes.VirtualControllers);

            btnCompositeCommand.SetSvgImage(RacsSystemObjectCodes.Command);

            // Unlike its neighbours, this button takes its code from CommonSystemObjectCodes
            // rather than RacsSystemObjectCodes.
            btnFingerprintDevices.SetSvgImage(CommonSystemObjectCodes.Devices);

            btnPerimeterZones.SetSvgImage(RacsSystemObjectCodes.PerimeterZones);

            btnAssetReturnControlZones.SetSvgImage(RacsSystemObjectCodes.AssetsZones);

            btnGlobalAccessZones.SetSvgImage(RacsSystemObjectCodes.GlobalAccessZones);

            // The live remote-authorization button and its history button share the EntryRequests
            // code. The live one adds 30, as the other monitor buttons do.
            btnRemoteAuthorization.SetSvgImage(RacsSystemObjectCodes.EntryRequests, 30);

            btnRemoteAuthorizationHistory.SetSvgImage(RacsSystemObjectCodes.EntryRequests);

            #endregion

            #region [ Event Log ]

            // The live event log (30) and the event log history share the EventLog code. The
            // clear-log button further down uses the same code with 118.
            btnEventTypes.SetSvgImage(RacsSystemObjectCodes.EventType);
            btnEventLog.SetSvgImage(RacsSystemObjectCodes.EventLog, 30);
            btnEventLogHistory.SetSvgImage(RacsSystemObjectCodes.EventLog);
            btnEventLogCategories.SetSvgImage(RacsSystemObjectCodes.EventLogCategory);
            btnEventLogFilters.SetSvgImage(RacsSystemObjectCodes.EventLogFilterGroup);
            // 118 is the only value of the second argument in this method that appears on just
            // this one call.
            btnClearEventLog.SetSvgImage(RacsSystemObjectCodes.EventLog, 118);

            #endregion

            #region [ Operators ]
            // bOperators and btnOperator pass the same Operators code. All operator-related
            // buttons draw on CommonSystemObjectCodes.
            bOperators.SetSvgImage(CommonSystemObjectCodes.Operators);
            btnOperator.SetSvgImage(CommonSystemObjectCodes.Operators);
            btnOperatorSession.SetSvgImage(CommonSystemObjectCodes.OperatorSession);
            btnOperatorActivityLog.SetSvgImage(CommonSystemObjectCodes.OperatorActivityLog);
            btnRoles.SetSvgImage(CommonSystemObjectCodes.Roles);
            btnOrganisations.SetSvgImage(CommonSystemObjectCodes.Organisations);
            #endregion

            #region [Time and Attendance]
            // Three buttons share AttendanceZones, separated by the second argument: none for the
            // zone list, 30 for the monitor and 7 for the report.
            btnAttendanceZones.SetSvgImage(RacsSystemObjectCodes.AttendanceZones);
            btnAttendanceMonitor.SetSvgImage(RacsSystemObjectCodes.AttendanceZones, 30);
            // The 7 here matches the one on BtnVisitsReport, the other report button.
            btnAttendanceReport.SetSvgImage(RacsSystemObjectCodes.AttendanceZones, 7);

            btnTimeAttendanceModes.SetSvgImage(RacsSystemObjectCodes.TimeAttendanceModes);
            btnShowTaEntryFormatsView.SetSvgImage(RacsSystemObjectCodes.TAEntryFormats);
            btnTAStatusMonitor.SetSvgImage(RacsSystemObjectCodes.TimeAttendanceModes, 30);

            // Uses the string overload of SetSvgImage, so the image is looked up by this literal
            // name rather than by an object code.
            btnEntryMonitor.SetSvgImage("attendance_zone_traffic_monitor");

            #endregion

            #region [ File ]
            // Apart from the database dump, which uses a StandardCommands entry, the file group
            // consists of wizard and visit buttons keyed by object codes.
            btnDatabaseDump.SetSvgImage(StandardCommands.DatabaseDump);
            btnShowCreateControllerWizard.SetSvgImage(RacsSystemObjectCodes.Controllers, 3);
            btnShowCreateFactorsWizard.SetSvgImage(RacsSystemObjectCodes.Factors, 3);
            btnShowCreatePersonWizard.SetSvgImage(RacsSystemObjectCodes.ServicePersons, 3);
            // The create, update and delete person wizards all pass ServicePersons, with 3, 4 and
            // 5 respectively. The visitor wizards use 3 and 5 in the same way.
            btnShowUpdatePersonWizard.SetSvgImage(RacsSystemObjectCodes.ServicePersons, 4);
            btnShowDeletePersonWizard.SetSvgImage(RacsSystemObjectCodes.ServicePersons, 5);
            btnShowCreateVisitorWizard.SetSvgImage(RacsSystemObjectCodes.Visitors, 3);
            btnShowDeleteVisitorWizard.SetSvgImage(RacsSystemObjectCodes.Visitors, 5);
            BtnVisitsReport.SetSvgImage(RacsSystemObjectCodes.Visitors, 7);
            BtnVisitZones.SetSvgImage(RacsSystemObjectCodes.VisitZone);

            #endregion

            #region [ Port ]
            // Profile, template and master group each have a dedicated code. The factor-types
            // button uses a literal image name instead.
            btnPortProfile.SetSvgImage(RacsSystemObjectCodes.PortProfile);
            btnPortTemplate.SetSvgImage(RacsSystemObjectCodes.PortTemplate);
            btnPortMasterGroup.SetSvgImage(RacsSystemObjectCodes.PortMasterGroup);
            btnPortFactorTypes.SetSvgImage("elevator_card");

            #endregion

            #region [ Kone ]

            // Each Kone button passes a single code. Several are Port-prefixed codes, while the
            // ACI controller buttons mostly use KoneTerminal codes.
            btnKoneAccessRights.SetSvgImage(RacsSystemObjectCodes.PortKoneAccessRights);
            btnKoneCallTypes.SetSvgImage(RacsSystemObjectCodes.PortKoneCallTypes);
            btnKoneHomeFloors.SetSvgImage(RacsSystemObjectCodes.PortKoneHomeFloors);
            btnKonePersonCategories.SetSvgImage(RacsSystemObjectCodes.PortKonePersonCategories);
            btnKoneTimeZones.SetSvgImage(RacsSystemObjectCodes.PortKoneTimeZones);
            btnKoneACIControllerGroups.SetSvgImage(RacsSystemObjectCodes.KoneTerminalGroups);
            btnKoneACIControllerLifts.SetSvgImage(RacsSystemObjectCodes.KoneTerminalLifts);
            btnKoneACIControllerFloors.SetSvgImage(RacsSystemObjectCodes.PortOtisFloors);
            btnKoneACIControllerDops.SetSvgImage(RacsSystemObjectCodes.KoneTerminalInputs);
            btnKoneACIControllerCallTypes.SetSvgImage(RacsSystemObjectCodes.PortKoneCallTypes);
            btnKoneACIControllerTurnstileDisplays.SetSvgImage(RacsSystemObjectCodes.KoneTerminalDisplays);

            #endregion

            #region [ Otis ]

            // The Otis group has two buttons, each taking a code with no second argument.
            btnOtisFloors.SetSvgImage(RacsSystemObjectCodes.PortOtisFloors);
            btnOtisTerminal.SetSvgImage(RacsSystemObjectCodes.KoneTerminalLifts);

            #endregion

            #region [ INTEGRA ]

            // INTEGRA and Galaxy each have one terminal button with its own Port code.
            btnIntegraTerminal.SetSvgImage(RacsSystemObjectCodes.PortIntegraTerminal);

            #endregion

            #region [ Galaxy ]

            btnGalaxyTerminal.SetSvgImage(RacsSystemObjectCodes.PortGalaxyTerminal);

            #endregion

            #region [ Fire Panel ]

            // Each fire-panel terminal button maps to its own Port code. The two Polon variants
            // use separate codes.
            btnFpsIxdalinTerminal.SetSvgImage(RacsSystemObjectCodes.PortFpsIxdalinTerminal);
            btnFpsSiemensTerminal.SetSvgImage(RacsSystemObjectCodes.PortFpsSiemensTerminal);
            btnFpsEsserTerminal.SetSvgImage(RacsSystemObjectCodes.PortFpsEsserTerminal);
            btnFpsSchrackTerminal.SetSvgImage(RacsSystemObjectCodes.PortFpsSchrackTerminal);
            btnFpsPolon6000Terminal.SetSvgImage(RacsSystemObjectCodes.PortFpsPolon6000);
            btnFpsPolon4000Terminal.SetSvgImage(RacsSystemObjectCodes.PortFpsPolon4000);

            #endregion [Fire Panel]

            #region [ Directory Service ]

            // The directory-service terminal uses PortDirectoryService. The attribute button near
            // the end of the method takes a different code.
            btnDirectoryServiceTerminal.SetSvgImage(RacsSystemObjectCodes.PortDirectoryService);

            #endregion

            #region [Port --> Find Factor]

            // Reuses the Factors code from the credentials button, with 22 as the second argument.
            // That value appears only on this call.
            btnFindFactor.SetSvgImage(RacsSystemObjectCodes.Factors, 22);

            #endregion

            #region [ Help ]

            // Takes its image from CommonSystemImages rather than from an object-code table.
            btnRemoteSupport.SetSvgImage(CommonSystemImages.RemoteAssistance);

            #endregion

            #region [ Tools ]
            // Each settings button in the tools group has its own RacsSystemObjectCodes entry.
            btnShowCustomFieldDefinitions.SetSvgImage(RacsSystemObjectCodes.CustomFieldsDefinition);
            btnCardTemplate.SetSvgImage(RacsSystemObjectCodes.CardTemplates);
            btnShowSmsGateView.SetSvgImage(RacsSystemObjectCodes.SmsGateSettings);
            btnShowSmtpSettingsView.SetSvgImage(RacsSystemObjectCodes.SmtpSettings);
            btnShowHttpSettingsView.SetSvgImage(RacsSystemObjectCodes.HttpSettings);
            btnShowTcpSettingsView.SetSvgImage(RacsSystemObjectCodes.TcpSettings);
            btnShowPrinterSettingsView.SetSvgImage(RacsSystemObjectCodes.PrinterSettings);
            btnDefaultValues.SetSvgImage(RacsSystemObjectCodes.DefaultValues);

            #endregion

            #region [ Communication Server ]

            // Sets the system settings button from CommonSystemImages.Settings.
            this.btnShowSystemSettingsEditView.SetSvgImage(CommonSystemImages.Settings);

            #endregion

            #region [ Operations ]

            // These four buttons skip SetSvgImage and assign the SvgImage returned by the
            // SystemImageService indexer for a literal key. No size is set here, so each keeps its
            // existing SvgImageSize.
            this.btnHireTerminal.ImageOptions.SvgImage = SystemImageService["Asset_Terminal"];
            this.btnHotelRoomsMonitor.ImageOptions.SvgImage = this.SystemImageService["hotel_room_monitor"];
            this.btnFireProtectionSystemInputsMonitor.ImageOptions.SvgImage = this.SystemImageService["fire_protection_system_input_monitor"];
            this.btnAlarmSystemInputsMonitor.ImageOptions.SvgImage = SystemImageService["alarm_system_input_monitor"];

            #endregion

            #region [ Voip ]

            // The VoIP account settings button is set from the AccountSetting object code.
            BtnShowVoipAccountSetting.SetSvgImage(RacsSystemObjectCodes.AccountSetting);

            #endregion

            #region [ SecurityScenarios ]

            // The scenario definition goes through SetSvgImage, while the alarm history button
            // beside it is set directly from SystemImageService by key.
            BtnSecurityScenarioDefinition.SetSvgImage(RacsSystemObjectCodes.SecurityScenario);
            this.BtnAlarmsHistory.ImageOptions.SvgImage = SystemImageService["alarm_history"];

            #endregion

            #region [ Directory Service ]

            // The last call, setting the directory-service attribute button from its object code.
            BtnShowDirectoryServiceAtrribute.SetSvgImage(RacsSystemObjectCodes.DirectoryServiceAttribute);

            #endregion

        }
        #endregion
	}
}
