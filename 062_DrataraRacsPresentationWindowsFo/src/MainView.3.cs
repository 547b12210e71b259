/*
 * Keeps the main ribbon window's buttons in step with the state of the application's commands. The
 * single method receives a command and its state, chooses the matching bar button or buttons by
 * the command's numeric code, and sets their Enabled and Visibility through the IsEnabled and
 * IsVisible helpers. Several module flags on the form override this and keep their buttons
 * permanently hidden. The IsViewLocked flag gates every call, and an unmatched code raises an
 * exception. For example, a CommandCodeAccessDoors update that arrives while
 * _isAccessDoorModuleInactive is set leaves btnAccessDoors hidden, whatever state is passed.
 */
using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Images.Icons;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Reporting.Parameters;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Services.LookAndFeel.Parameters.AppearanceSettings;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.NavigationView;
using Dratara.Application.Views.NavigationView.NavigationBar.Group.SubItem;
using Dratara.Application.Views.StandardView;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Cctv.Persistance.Objects;
using Dratara.Infrastructure.Communication.MC16.Adapter.Messages;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.NavigationView.Images;
using Dratara.Racs.Application.Presenters.ActivationView;
using Dratara.Racs.Application.Presenters.DayChangeView;
using Dratara.Racs.Application.Presenters.EventLogClearView;
using Dratara.Racs.Application.Presenters.IntegraTerminal;
using Dratara.Racs.Application.Presenters.LeftLuggageTerminal;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.PrintingNewReportView;
using Dratara.Racs.Application.Views.AccessDevice;
using Dratara.Racs.Application.Views.Access.AccessOwner;
using Dratara.Racs.Application.Views.ActivationView;
using Dratara.Racs.Application.Views.ActiveDirectory;
using Dratara.Racs.Application.Views.AlarmZoneGroup;
using Dratara.Racs.Application.Views.AlarmZones;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.AttendanceReport;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.AttendanceRules;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.AttendanceZones;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.AttendanceAntipassbackControlZones;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.DayCalendar;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.Holiday;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.HolidayType;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.TourStation;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.WorkTimeModel;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.WorkTimeRule;
using Dratara.Racs.Application.Views.Attendance.WorkTimeRules.WorkTimeRuleCategory;
using Dratara.Racs.Application.Views.Cctv;
using Dratara.Racs.Application.Views.CctvLiveView;
using Dratara.Racs.Application.Views.CctvObjectsView;
using Dratara.Racs.Application.Views.CreateCard;
using Dratara.Racs.Application.Views.Credential;
using Dratara.Racs.Application.Views.CredentialType;
using Dratara.Racs.Application.Views.DefaultParameters;
using Dratara.Racs.Application.Views.DelegatedAccessRights;
using Dratara.Racs.Application.Views.DeleteVisitorWizard;
using Dratara.Racs.Application.Views.Devices;
using Dratara.Racs.Application.Views.Entry;
using Dratara.Racs.Application.Views.EntryCreator;
using Dratara.Racs.Application.Views.EventLog;
using Dratara.Racs.Application.Views.FingerprintDevices;
using Dratara.Racs.Application.Views.GraphicsMaps;
using Dratara.Racs.Application.Views.HotelRooms;
using Dratara.Racs.Application.Views.Inputs;
using Dratara.Racs.Application.Views.Inputs.AlarmSystemInputsMonitoring;
using Dratara.Racs.Application.Views.Inputs.FireProtectionSystemInputsMonitoring;
using Dratara.Racs.Application.Views.Doors;
using Dratara.Racs.Application.Views.Elevators;
using Dratara.Racs.Application.Views.Lifts;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Application.Views.Monitoring.EntryMonitoring;
using Dratara.Racs.Application.Views.Monitoring.VehicleEntryMonitoring;
using Dratara.Racs.Application.Views.MyCompany;
using Dratara.Racs.Application.Views.Networks;
using Dratara.Racs.Application.Views.Operators;
using Dratara.Racs.Application.Views.Parking.ParkingCheckPoint;
using Dratara.Racs.Application.Views.Parking.ParkingCheckPointGroup;
using Dratara.Racs.Application.Views.RemoteAuthorization;
using Dratara.Racs.Application.Views.ReportOfOnline;
using Dratara.Racs.Application.Views.RollCallZone;
using Dratara.Racs.Application.Views.SendReport;
using Dratara.Racs.Application.Views.ShiftWizard;
using Dratara.Racs.Application.Views.TimeAndAttendance;
using Dratara.Racs.Application.Views.Todo;
using Dratara.Racs.Application.Views.UsersMap;
using Dratara.Racs.Application.Views.VehicleEntry;
using Dratara.Racs.Application.Views.Visits;
using Dratara.Racs.Application.Views.Visitors;
using Dratara.Racs.Application.Views.AutomationPoints;
using Dratara.Racs.Application.Views.AutomationPointGroups;
using Dratara.Racs.Application.Views.GlobalAccessZones;
using Dratara.Racs.Application.Views.Kone;
using Dratara.Racs.Application.Views.ProductService;
using Dratara.Racs.Application.Views.ProductServiceCategory;
using Dratara.Racs.Application.Views.ProductTerminal;
using Dratara.Racs.Application.Views.Products;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.SuspiciousRightsZone;
using Dratara.Racs.Application.Views.SuspiciousRightsZoneTourStation;
using Dratara.Racs.Application.Views.TelephoneExtension;
using Dratara.Racs.Application.Views.VehicleEntryZone;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Objects.BrowserSettings;
using Dratara.Racs.Domain.MainModule.Objects.NetworkServer;
using Dratara.Racs.Domain.MainModule.Objects.Statistics;
using Dratara.Racs.Domain.MainModule.Objects.Report;
using Dratara.Racs.Application.Views.ControllerInformation;
using Dratara.Racs.Application.Views.CloneAccessDevice;
using Dratara.Racs.Application.Views.AccessDeviceSettingsTemplate;
using Dratara.Racs.Domain.MainModule.Objects.BasicAccessRights;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Objects.HikVisionControllerNewFirmware;
using Dratara.Racs.Application.Views.Hik.FirmwareUpdate;
using Dratara.Racs.Application.Views.Hik.NewFirmwarePersonGroup;
using Dratara.Racs.Application.Views.HikCameraTerminal;
using Dratara.Racs.Application.Views.Alcohol.Controller;
using Dratara.Racs.Application.Views.Alcohol;
using Dratara.Racs.Application.Views.Fps;
using Dratara.Infrastructure.Communication.Valnerio.Rt500;
using Dratara.Infrastructure.Communication.Valnerio.HikVisionController;
using Dratara.Racs.Application.Views.PortFactors;
using Dratara.Racs.Application.Views.PortFactorsTemplates;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	#region Main view
	/// <summary>
	/// Главное окно приложения.
	/// </summary>
	public partial class MainView : RibbonForm, IMainView
	{
		#region IMainViewEvents implementation

		#region CommandSource

		/// <summary>
		/// Applies one command's state to the ribbon item or items bound to that command. Enabled
		/// and Visibility are set independently, so a button can be visible but disabled if the
		/// helpers return those values. The method reads form fields such as the module-inactive
		/// flags and IsViewLocked but never writes them. So the outcome for a given command depends
		/// both on the state passed in and on whatever those flags hold when the call arrives.
		/// </summary>
		public virtual void SetCommandState(ICommand command, CommandState commandState)
		{
			// While the view is locked, every update is dropped at this point rather than
			// deferred. Nothing in this method records the skipped command, so a button keeps its
			// previous Enabled and Visibility until the same command is reported again after the
			// lock clears.
			if (IsViewLocked) return;

			// Case labels mix constants from StandardCommands and RacsCommands, each cast to
			// short, plus one literal. The compiler rejects duplicate case labels, so the shown
			// codes from the two sets are all distinct values. A command is therefore routed to
			// exactly one branch.
			switch (command.CommandCode)
			{
				// Most branches follow one pattern: Enabled comes from IsEnabled(commandState) and
				// Visibility from IsVisible(commandState), each helper called separately for the
				// same state. A branch that touches more than one button simply repeats the pair
				// for each button.
				case (short)StandardCommands.CommandCodeAccessCredentials:
					BtnAccessCredentials.Enabled = IsEnabled(commandState);
					BtnAccessCredentials.Visibility = IsVisible(commandState);
					break;
				// This branch is keyed by a bare numeric code rather than a named constant. It
				// still follows the usual Enabled and Visibility pattern for btnCardBox.
				case 2117:
					btnCardBox.Enabled = IsEnabled(commandState);
					btnCardBox.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeAccessUserGroups:
					// When the group module is marked inactive, only Visibility is forced to Never
					// and Enabled is left at whatever it last held. The command state is ignored
					// entirely in this case, so later updates cannot bring the button back while
					// the flag stays set.
					if (_isGroupModuleInactive)
						btnAccessUserGroups.Visibility = BarItemVisibility.Never;
					else
					{
						// This branch is reached only when the module flag is clear. In that case
						// the button follows the command state exactly like the ungated buttons
						// do.
						btnAccessUserGroups.Enabled = IsEnabled(commandState);
						btnAccessUserGroups.Visibility = IsVisible(commandState);
					}
					break;
				case (short)StandardCommands.CommandCodeAccessUserPersons:
					BtnAccessUserPersons.Enabled = IsEnabled(commandState);
					BtnAccessUserPersons.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeAccessUserVisitors:
					BtnAccessUserVisitors.Enabled = IsEnabled(commandState);
					BtnAccessUserVisitors.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeAccessUserAssets:
					// Same gate as the group button, driven by _isAssetModuleInactive. An inactive
					// asset module keeps BtnAccessUserAssets hidden no matter what state the
					// command reports. Note that the asset types button in the next branch has no
					// such gate.
					if (_isAssetModuleInactive)
						BtnAccessUserAssets.Visibility = BarItemVisibility.Never;
					else
					{
						BtnAccessUserAssets.Enabled = IsEnabled(commandState);
						BtnAccessUserAssets.Visibility = IsVisible(commandState);
					}
					break;
				case (short)StandardCommands.CommandCodeAccessUserAssetTypes:
					BtnAccessUserAssetTypes.Enabled = IsEnabled(commandState);
					BtnAccessUserAssetTypes.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeAccessPoints:
					btnAccessPoints.Enabled = IsEnabled(commandState);
					btnAccessPoints.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeAccessDoors:
					// Door, automation point, automation point group and door group buttons each
					// have their own inactive flag. A flag only affects its own button; for
					// example, an inactive door module does not hide btnAccessDoorGroups.
					if (_isAccessDoorModuleInactive)
						btnAccessDoors.Visibility = BarItemVisibility.Never;
					else
					{
						btnAccessDoors.Enabled = IsEnabled(commandState);
						btnAccessDoors.Visibility = IsVisible(commandState);
					}
					break;
				case (short)StandardCommands.CommandCodeAutomationPoints:
					// When _isAutomationPointModuleInactive is set, the automation points button
					// is hidden and its Enabled value is left untouched.
					if (_isAutomationPointModuleInactive)
						btnAutomationPoints.Visibility = BarItemVisibility.Never;
					else
					{
						btnAutomationPoints.Enabled = IsEnabled(commandState);
						btnAutomationPoints.Visibility = IsVisible(commandState);
					}
					break;
				case (short)StandardCommands.CommandCodeAutomationPointGroups:
					// This gate is separate from the automation point flag. The groups button can
					// be shown while the points button is hidden, or the other way round.
					if (_isAutomationPointGroupModuleInactive)
						btnAutomationPointGroups.Visibility = BarItemVisibility.Never;
					else
					{
						btnAutomationPointGroups.Enabled = IsEnabled(commandState);
						btnAutomationPointGroups.Visibility = IsVisible(commandState);
					}
					break;
				case (short)StandardCommands.CommandCodeAccessDoorGroups:
					// Door groups have their own flag, _isAccessDoorGroupModuleInactive, and it is
					// checked independently of _isAccessDoorModuleInactive.
					if (_isAccessDoorGroupModuleInactive)
						btnAccessDoorGroups.Visibility = BarItemVisibility.Never;
					else
					{
						btnAccessDoorGroups.Enabled = IsEnabled(commandState);
						btnAccessDoorGroups.Visibility = IsVisible(commandState);
					}
					break;
				case (short)StandardCommands.CommandCodeAccessZones:
					btnAccessZones.Enabled = IsEnabled(commandState);
					btnAccessZones.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeAlarmZones:
					btnAlarmZones.Enabled = IsEnabled(commandState);
					btnAlarmZones.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeCalendars:
					btnCalendars.Enabled = IsEnabled(commandState);
					btnCalendars.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeSchedules:
					btnSchedules.Enabled = IsEnabled(commandState);
					btnSchedules.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeAccessRights:
					// The chained assignment gives btnBasicAccessRights exactly the same Enabled
					// and Visibility values as btnAccessRights. Both buttons are driven by the one
					// access rights command, and neither has a code of its own in this switch.
					btnAccessRights.Enabled = btnBasicAccessRights.Enabled = IsEnabled(commandState);
					btnAccessRights.Visibility = btnBasicAccessRights.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeAccessRightsGroups:
					// An inactive access rights group module hides btnAccessRightsGroups, while
					// the plain access rights buttons above are still driven by their own command.
					if (_isAccessRightsGroupModuleInactive)
						btnAccessRightsGroups.Visibility = BarItemVisibility.Never;
					else
					{
						btnAccessRightsGroups.Enabled = IsEnabled(commandState);
						btnAccessRightsGroups.Visibility = IsVisible(commandState);
					}
					break;
				case (short)StandardCommands.CommandCodeCredentialAuthenticationFactorTypes:
					// Gated by _isCredentialAuthenticationFactorTypeModuleInactive. When the flag
					// is clear, the authentication factor type button follows the command state.
					if (_isCredentialAuthenticationFactorTypeModuleInactive)
						btnAuthenticationFactorType.Visibility = BarItemVisibility.Never;
					else
					{
						btnAuthenticationFactorType.Enabled = IsEnabled(commandState);
						btnAuthenticationFactorType.Visibility = IsVisible(commandState);
					}
					break;
				case (short)StandardCommands.CommandCodeAuthenticationPolicies:
					// Authentication policies are gated by a separate flag, so hiding factor types
					// does not hide policies and vice versa.
					if (_isAuthenticationPolicyModuleInactive)
						btnAuthenticationPolicies.Visibility = BarItemVisibility.Never;
					else
					{
						btnAuthenticationPolicies.Enabled = IsEnabled(commandState);
						btnAuthenticationPolicies.Visibility = IsVisible(commandState);
					}
					break;
				case (short)StandardCommands.CommandCodeTimeAttendanceModes:
					btnTimeAttendanceModes.Enabled = IsEnabled(commandState);
					btnTimeAttendanceModes.Visibility = IsVisible(commandState);
					break;
				#region Community

				// The community commands are organisations, operators, roles, the operator
				// activity log and operator sessions. Each maps to a single button and none of
				// them has a module gate.
				case (short)StandardCommands.CommandCodeOrganizations:
					btnOrganisations.Enabled = IsEnabled(commandState);
					btnOrganisations.Visibility = IsVisible(commandState);
					break;
				// The operators command drives the bar item named bOperators rather than a
				// btn-prefixed item. It is updated in the same way as the other buttons.
				case (short)StandardCommands.CommandCodeOperators:
					bOperators.Enabled = IsEnabled(commandState);
					bOperators.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeRoles:
					btnRoles.Enabled = IsEnabled(commandState);
					btnRoles.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeOperatorActivityLog:
					btnOperatorActivityLog.Enabled = IsEnabled(commandState);
					btnOperatorActivityLog.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeOperatorSession:
					btnOperatorSession.Enabled = IsEnabled(commandState);
					btnOperatorSession.Visibility = IsVisible(commandState);
					break;

				#endregion

				#region EventLog

				// The event log group covers the log itself, its history, filters, event types and
				// categories. Each of these codes maps to one button with no extra conditions.
				case (short)RacsCommands.CommandCodeEventLog:
					btnEventLog.Enabled = IsEnabled(commandState);
					btnEventLog.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeEventLogHistory:
					btnEventLogHistory.Enabled = IsEnabled(commandState);
					btnEventLogHistory.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeEventLogFilters:
					btnEventLogFilters.Enabled = IsEnabled(commandState);
					btnEventLogFilters.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeEventTypes:
					btnEventTypes.Enabled = IsEnabled(commandState);
					btnEventTypes.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeEventLogCategories:
					btnEventLogCategories.Enabled = IsEnabled(commandState);
					btnEventLogCategories.Visibility = IsVisible(commandState);
					break;

				#endregion

				#region Communication

				// Online commands use the bOnlineCommands bar item and follow the ordinary state
				// pattern.
				case (short)RacsCommands.CommandCodeOnlineCommands:
					bOnlineCommands.Enabled = IsEnabled(commandState);
					bOnlineCommands.Visibility = IsVisible(commandState);
					break;

				case (short)RacsCommands.CommandCodeNetworks:
					btnNetworks.Enabled = IsEnabled(commandState);
					btnNetworks.Visibility = IsVisible(commandState);
					break;

				// The connection and database description commands come from StandardCommands,
				// while the networks command just above comes from RacsCommands. All of them
				// update only their own button.
				case (short)StandardCommands.CommandCodeAddNewConnection:
					btnAddNewConnection.Enabled = IsEnabled(commandState);
					btnAddNewConnection.Visibility = IsVisible(commandState);
					break;

				case (short)StandardCommands.CommandCodeEditDatabaseDescription:
					btnEditDatabaseDescription.Enabled = IsEnabled(commandState);
					btnEditDatabaseDescription.Visibility = IsVisible(commandState);
					break;

				// The sub-item commands for available connections and for removing connections
				// each drive their own button.
				case (short)StandardCommands.CommandCodeSubItemAvailableConnections:
					btnSubItemAvailableConnections.Enabled = IsEnabled(commandState);
					btnSubItemAvailableConnections.Visibility = IsVisible(commandState);
					break;

				case (short)StandardCommands.CommandCodeSubItemRemoveConnections:
					btnSubItemRemoveConnections.Enabled = IsEnabled(commandState);
					btnSubItemRemoveConnections.Visibility = IsVisible(commandState);
					break;
				#endregion

				#region CCTV

				// CCTV devices, video links and image links are three separate commands, each tied
				// to one button.
				case (short)RacsCommands.CommandCodeCctvDevices:
					btnCctvDevices.Enabled = IsEnabled(commandState);
					btnCctvDevices.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeVideoLinks:
					btnVideoLinks.Enabled = IsEnabled(commandState);
					btnVideoLinks.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeImageLinks:
					btnImageLinks.Enabled = IsEnabled(commandState);
					btnImageLinks.Visibility = IsVisible(commandState);
					break;
				#endregion
				#region Graphic map
				// The graphic map, object map monitoring and object map element type commands each
				// update a single button with no module gate.
				case (short)RacsCommands.CommandCodeGraphicsMap:
					btnGraphicsMap.Enabled = IsEnabled(commandState);
					btnGraphicsMap.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeObjectMapMonitoring:
					btnObjectMapMonitoring.Enabled = IsEnabled(commandState);
					btnObjectMapMonitoring.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeObjectMapElementTypes:
					btnObjectMapElementTypes.Enabled = IsEnabled(commandState);
					btnObjectMapElementTypes.Visibility = IsVisible(commandState);
					break;
				#endregion

				#region SystemSettings

				// In the system settings group, default values and database dump are handled
				// independently, so one can be shown while the other is hidden.
				case (short)RacsCommands.CommandCodeDefaultValues:
					btnDefaultValues.Enabled = IsEnabled(commandState);
					btnDefaultValues.Visibility = IsVisible(commandState);
					break;

				case (short)RacsCommands.CommandCodeDatabaseDump:
					btnDatabaseDump.Enabled = IsEnabled(commandState);
					btnDatabaseDump.Visibility = IsVisible(commandState);
					break;

				#endregion

				#region FingerPrint

				// Fingerprint devices are driven by a single command with no module gate.
				case (short)RacsCommands.CommandCodeFingerprintDevices:
					btnFingerprintDevices.Enabled = IsEnabled(commandState);
					btnFingerprintDevices.Visibility = IsVisible(commandState);
					break;
				#endregion

				// The attendance commands cover zones, the monitor, the record report and the
				// status monitor, each mapped to its own button.
				case (short)RacsCommands.CommandCodeAttendanceZone:
					btnAttendanceZones.Enabled = IsEnabled(commandState);
					btnAttendanceZones.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeAttendanceMonitor:
					btnAttendanceMonitor.Enabled = IsEnabled(commandState);
					btnAttendanceMonitor.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowRecordReport:
					btnAttendanceReport.Enabled = IsEnabled(commandState);
					btnAttendanceReport.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowTaCheckStatusMonitorView:
					btnTAStatusMonitor.Enabled = IsEnabled(commandState);
					btnTAStatusMonitor.Visibility = IsVisible(commandState);
					break;
				// Export has no gate, whereas Import below can be suppressed by the
				// _isImportButtonInactive flag.
				case (short)StandardCommands.CommandCodeExport:
					btnExport.Enabled = IsEnabled(commandState);
					btnExport.Visibility = IsVisible(commandState);
					break;
				case (short)StandardCommands.CommandCodeImport:
					// When _isImportButtonInactive is set, btnImport stays hidden and its Enabled
					// value is not changed. The command state is ignored while the flag is set.
					if (_isImportButtonInactive)
						btnImport.Visibility = BarItemVisibility.Never;
					else
					{
						btnImport.Enabled = IsEnabled(commandState);
						btnImport.Visibility = IsVisible(commandState);
					}
					break;
				// The find factor, communication key, controller firmware, custom field and clear
				// event log commands each map to a single button.
				case (short)RacsCommands.CommandCodeShowFindFactorView:
					btnFindFactor.Enabled = IsEnabled(commandState);
					btnFindFactor.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeChangeCommunicationKey:
					btnChangeCommunicationKey.Enabled = IsEnabled(commandState);
					btnChangeCommunicationKey.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeUpdateControllerFirmware:
					btnUpdateControllerFirmware.Enabled = IsEnabled(commandState);
					btnUpdateControllerFirmware.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowCustomeFieldDefinitions:
					btnShowCustomFieldDefinitions.Enabled = IsEnabled(commandState);
					btnShowCustomFieldDefinitions.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeClearEventLog:
					btnClearEventLog.Enabled = IsEnabled(commandState);
					btnClearEventLog.Visibility = IsVisible(commandState);
					break;
				// The composite command comes from StandardCommands and drives btnCompositeCommand
				// in the usual way.
				case (short)StandardCommands.CommandCodeCompositeCommand:
					btnCompositeCommand.Enabled = IsEnabled(commandState);
					btnCompositeCommand.Visibility = IsVisible(commandState);
					break;
				// All the monitor commands follow the plain pattern: entry, doors, automation
				// points, alarm zones, hotel rooms, fire protection inputs, alarm system inputs
				// and CCTV live view.
				case (short)RacsCommands.CommandCodeShowEntryMonitor:
					btnEntryMonitor.Enabled = IsEnabled(commandState);
					btnEntryMonitor.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowDoorsMonitor:
					btnDoorsMonitor.Enabled = IsEnabled(commandState);
					btnDoorsMonitor.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowAutomationPointsMonitor:
					btnAutomationPointsMonitor.Enabled = IsEnabled(commandState);
					btnAutomationPointsMonitor.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowAlarmZonesMonitor:
					btnAlarmZonesMonitor.Enabled = IsEnabled(commandState);
					btnAlarmZonesMonitor.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowHotelRoomsMonitor:
					btnHotelRoomsMonitor.Enabled = IsEnabled(commandState);
					btnHotelRoomsMonitor.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowFireProtectionSystemInputsMonitoring:
					btnFireProtectionSystemInputsMonitor.Enabled = IsEnabled(commandState);
					btnFireProtectionSystemInputsMonitor.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowAlarmSystemInputsMonitoring:
					btnAlarmSystemInputsMonitor.Enabled = IsEnabled(commandState);
					btnAlarmSystemInputsMonitor.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowCctvLiveViewView:
					btnCctvLiveView.Enabled = IsEnabled(commandState);
					btnCctvLiveView.Visibility = IsVisible(commandState);
					break;
				// One wizard command controls two buttons through the chained assignments.
				// btnEntryCreator and btnShowCreateEntryWizard always end up with identical
				// Enabled and Visibility values.
				case (short)RacsCommands.CommandCodeShowCreateEntryWizard:
					btnEntryCreator.Enabled = btnShowCreateEntryWizard.Enabled = IsEnabled(commandState);
					btnEntryCreator.Visibility = btnShowCreateEntryWizard.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowPerimeterZoneView:
					btnPerimeterZones.Enabled = IsEnabled(commandState);
					btnPerimeterZones.Visibility = IsVisible(commandState);
					break;
				// The person, visitor, factor and controller wizard commands each drive only their
				// own button.
				case (short)RacsCommands.CommandCodeShowCreatePersonWizard:
					btnShowCreatePersonWizard.Enabled = IsEnabled(commandState);
					btnShowCreatePersonWizard.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowUpdatePersonWizard:
					btnShowUpdatePersonWizard.Enabled = IsEnabled(commandState);
					btnShowUpdatePersonWizard.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowDeletePersonWizard:
					btnShowDeletePersonWizard.Enabled = IsEnabled(commandState);
					btnShowDeletePersonWizard.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowCreateVisitorWizard:
					btnShowCreateVisitorWizard.Enabled = IsEnabled(commandState);
					btnShowCreateVisitorWizard.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowDeleteVisitorWizard:
					btnShowDeleteVisitorWizard.Enabled = IsEnabled(commandState);
					btnShowDeleteVisitorWizard.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowCreateFactorsWizard:
					btnShowCreateFactorsWizard.Enabled = IsEnabled(commandState);
					btnShowCreateFactorsWizard.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowCreateControllerWizard:
					btnShowCreateControllerWizard.Enabled = IsEnabled(commandState);
					btnShowCreateControllerWizard.Visibility = IsVisible(commandState);
					break;
				// The terminal commands from virtual controller servers through the directory
				// service terminal each drive one button, except the port terminal and Otis floor
				// branches below.
				case (short)RacsCommands.CommandCodeVirtualControllerServers:
					btnVirtualControllerServers.Enabled = IsEnabled(commandState);
					btnVirtualControllerServers.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodePosTerminal:
					btnPosTerminal.Enabled = IsEnabled(commandState);
					btnPosTerminal.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeHireTerminal:
					btnHireTerminal.Enabled = IsEnabled(commandState);
					btnHireTerminal.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodePortTerminal:
					// The port terminal button is forced off regardless of commandState. Both
					// Enabled and Visibility are fixed here, so no state reported for this command
					// can ever show it.
					btnPortTerminal.Enabled = false;
					btnPortTerminal.Visibility = BarItemVisibility.Never;
					break;
				case (short)RacsCommands.CommandCodePortProfile:
					btnPortProfile.Enabled = IsEnabled(commandState);
					btnPortProfile.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodePortTemplate:
					btnPortTemplate.Enabled = IsEnabled(commandState);
					btnPortTemplate.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodePortMasterGroup:
					btnPortMasterGroup.Enabled = IsEnabled(commandState);
					btnPortMasterGroup.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeIntegraTerminal:
					btnIntegraTerminal.Enabled = IsEnabled(commandState);
					btnIntegraTerminal.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeGalaxyTerminal:
					btnGalaxyTerminal.Enabled = IsEnabled(commandState);
					btnGalaxyTerminal.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeOtisTerminal:
					btnOtisTerminal.Enabled = IsEnabled(commandState);
					btnOtisTerminal.Visibility = IsVisible(commandState);
					break;
				// The Otis floor command also drives btnKoneACIControllerFloors. Both buttons
				// therefore share state, and no separate case in this switch targets the Kone
				// floors button.
				case (short)RacsCommands.CommandCodeOtisFloor:
					btnOtisFloors.Enabled = IsEnabled(commandState);
					btnOtisFloors.Visibility = IsVisible(commandState);
					btnKoneACIControllerFloors.Enabled = IsEnabled(commandState);
					btnKoneACIControllerFloors.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeKeyDepositorTerminal:
					btnKeyDepositorTerminal.Enabled = IsEnabled(commandState);
					btnKeyDepositorTerminal.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeDirectoryServiceTerminal:
					btnDirectoryServiceTerminal.Enabled = IsEnabled(commandState);
					btnDirectoryServiceTerminal.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeProducts:
					btnProducts.Enabled = IsEnabled(commandState);
					btnProducts.Visibility = IsVisible(commandState);
					break;
				// The remote authorization command also sets the history button. The two buttons
				// are always shown and enabled together.
				case (short)RacsCommands.CommandCodeRemoteAuthorization:
					btnRemoteAuthorization.Enabled = IsEnabled(commandState);
					btnRemoteAuthorization.Visibility = IsVisible(commandState);
					btnRemoteAuthorizationHistory.Enabled = IsEnabled(commandState);
					btnRemoteAuthorizationHistory.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeCardTemplate:
					btnCardTemplate.Enabled = IsEnabled(commandState);
					btnCardTemplate.Visibility = IsVisible(commandState);
					break;
				// The settings-view commands for SMTP, SMS, TCP, HTTP, printer, VoIP and entry
				// formats each control a single button.
				case (short)RacsCommands.CommandCodeShowSmtpSettingView:
					btnShowSmtpSettingsView.Enabled = IsEnabled(commandState);
					btnShowSmtpSettingsView.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowSmsSettingView:
					btnShowSmsGateView.Enabled = IsEnabled(commandState);
					btnShowSmsGateView.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowTcpSetting:
					btnShowTcpSettingsView.Enabled = IsEnabled(commandState);
					btnShowTcpSettingsView.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowShowHttpSettingsView:
					btnShowHttpSettingsView.Enabled = IsEnabled(commandState);
					btnShowHttpSettingsView.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowPrinterSettingsView:
					btnShowPrinterSettingsView.Enabled = IsEnabled(commandState);
					btnShowPrinterSettingsView.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowVoipAccountSetting:
					BtnShowVoipAccountSetting.Enabled = IsEnabled(commandState);
					BtnShowVoipAccountSetting.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowTaEntryFormatsView:
					btnShowTaEntryFormatsView.Enabled = IsEnabled(commandState);
					btnShowTaEntryFormatsView.Visibility = IsVisible(commandState);
					break;
				// The communication servers command drives two buttons, but they are not updated
				// alike.
				case (short)RacsCommands.CommandCodeShowCommunicationServers:
					btnShowCommunicaitionServers.Enabled = IsEnabled(commandState);
					btnShowCommunicaitionServers.Visibility = IsVisible(commandState);
					// Only Enabled is set for btnCommunicationServiceStatus. Its Visibility is not
					// changed by this method, so it keeps whatever value it had before.
					btnCommunicationServiceStatus.Enabled = IsEnabled(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowVisitsReport:
					BtnVisitsReport.Enabled = IsEnabled(commandState);
					BtnVisitsReport.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeShowVisitZones:
					BtnVisitZones.Enabled = IsEnabled(commandState);
					BtnVisitZones.Visibility = IsVisible(commandState);
					break;
				// The Kone commands each map to one button, with two exceptions: call types also
				// update the ACI controller call types button, and the ACI lifts button is fixed
				// off.
				case (short)RacsCommands.CommandCodeKoneAccessRight:
					btnKoneAccessRights.Enabled = IsEnabled(commandState);
					btnKoneAccessRights.Visibility = IsVisible(commandState);
					break;
				// btnKoneACIControllerCallTypes shares this command's state, and no separate case
				// in this switch targets it.
				case (short)RacsCommands.CommandCodeKoneCallTypes:
					btnKoneCallTypes.Enabled = IsEnabled(commandState);
					btnKoneCallTypes.Visibility = IsVisible(commandState);
					btnKoneACIControllerCallTypes.Enabled = IsEnabled(commandState);
					btnKoneACIControllerCallTypes.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeKoneTimeZones:
					btnKoneTimeZones.Enabled = IsEnabled(commandState);
					btnKoneTimeZones.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeKoneHomeFloors:
					btnKoneHomeFloors.Enabled = IsEnabled(commandState);
					btnKoneHomeFloors.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeKoneACIControllerGroup:
					btnKoneACIControllerGroups.Enabled = IsEnabled(commandState);
					btnKoneACIControllerGroups.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeKoneACIControllerDop:
					btnKoneACIControllerDops.Enabled = IsEnabled(commandState);
					btnKoneACIControllerDops.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeKoneACIControllerLifts:
					// Like the port terminal, the Kone ACI controller lifts button is disabled and
					// hidden regardless of the state passed in.
					btnKoneACIControllerLifts.Enabled = false;
					btnKoneACIControllerLifts.Visibility = BarItemVisibility.Never;
					break;
				case (short)RacsCommands.CommandCodeKoneACIControllerTurnstileDisplay:
					btnKoneACIControllerTurnstileDisplays.Enabled = IsEnabled(commandState);
					btnKoneACIControllerTurnstileDisplays.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeKonePersonCategories:
					btnKonePersonCategories.Enabled = IsEnabled(commandState);
					btnKonePersonCategories.Visibility = IsVisible(commandState);
					break;
				// The asset return control zone, global access zone, security scenario definition
				// and alarms history commands each drive a single button.
				case (short)RacsCommands.CommandCodeAssetReturnControlZone:
					btnAssetReturnControlZones.Enabled = IsEnabled(commandState);
					btnAssetReturnControlZones.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeGlobalAccessZone:
					btnGlobalAccessZones.Enabled = IsEnabled(commandState);
					btnGlobalAccessZones.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeSecurityScenarioDefinition:
					BtnSecurityScenarioDefinition.Enabled = IsEnabled(commandState);
					BtnSecurityScenarioDefinition.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodeAlarmsHistory:
					BtnAlarmsHistory.Enabled = IsEnabled(commandState);
					BtnAlarmsHistory.Visibility = IsVisible(commandState);
					break;
				// This single command drives all six Fps terminal buttons. They are always enabled
				// and shown together, and none of them has a case of its own in this switch.
				case (short)RacsCommands.CommandCodeFpsIxdalinTerminal:
					btnFpsIxdalinTerminal.Enabled = IsEnabled(commandState);
					btnFpsIxdalinTerminal.Visibility = IsVisible(commandState);
					btnFpsSiemensTerminal.Enabled = IsEnabled(commandState);
					btnFpsSiemensTerminal.Visibility = IsVisible(commandState);
					btnFpsEsserTerminal.Enabled = IsEnabled(commandState);
					btnFpsEsserTerminal.Visibility = IsVisible(commandState);
					btnFpsSchrackTerminal.Enabled = IsEnabled(commandState);
					btnFpsSchrackTerminal.Visibility = IsVisible(commandState);
					btnFpsPolon6000Terminal.Enabled = IsEnabled(commandState);
					btnFpsPolon6000Terminal.Visibility = IsVisible(commandState);
					btnFpsPolon4000Terminal.Enabled = IsEnabled(commandState);
					btnFpsPolon4000Terminal.Visibility = IsVisible(commandState);
					break;
				// The directory service attribute view and port factors commands are the last of
				// the ordinary one-button mappings.
				case (short)RacsCommands.CommandCodeShowDirectoryServiceAttributeView:
					BtnShowDirectoryServiceAtrribute.Enabled = IsEnabled(commandState);
					BtnShowDirectoryServiceAtrribute.Visibility = IsVisible(commandState);
					break;
				case (short)RacsCommands.CommandCodePortFactors:
					btnPortFactorTypes.Enabled = IsEnabled(commandState);
					btnPortFactorTypes.Visibility = IsVisible(commandState);
					break;
				#region ThrowException

				//
				// Эта ситуация возникает только в случае ошибки программиста, какой-либо команде не сопоставлен метод
				// обновления её состояния в представлении. И, естественно, когда команда имеет свойства Enabled =
				// true, Visible = true. Потому и бросается здесь Exception, чтобы программист это обнаружил.
				//

				default:
					// Builds a readable name for the error message. The lookup tries
					// StandardCommands first because the code may belong to either enum.
					var commandName = Enum.GetName(typeof(StandardCommands), command.CommandCode);

					// Enum.GetName returns null when no constant in StandardCommands has this
					// value, so the lookup then falls back to RacsCommands.
					if (commandName.IsNullOrEmpty())
						commandName = Enum.GetName(typeof(RacsCommands), command.CommandCode);

					// The exception names the parameter "command" and carries the resolved name in
					// its message. Any command code not listed above, in either enum, ends here
					// instead of being silently ignored.
					throw new ArgumentException("Unknown command - \"{0}\"".FormatWith(commandName), "command");

				#endregion ThrowException

				#region stub

				// This branch has an empty body so that the delegated access rights code matches a
				// case and does not fall through to default, which would throw. No button is
				// changed for this command. The default label may appear anywhere in a C# switch;
				// it only catches values that match no case.
				case (short)RacsCommands.CommandCodeDelegatedAccessRights:
					// 
					// Пока эта команда не используется.
					// 
					break;

					#endregion stub
			}
		}

		#endregion
		#endregion
	}
	#endregion
}
