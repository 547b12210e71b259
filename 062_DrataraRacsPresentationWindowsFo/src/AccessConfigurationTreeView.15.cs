/*
 * Keeps the tree's right-click menus in line with the node the user is working on. Each kind of
 * node has a context-menu handler and a set-command-state handler. The context-menu handler pops
 * that node's own menu up at the mouse position. The set-command-state handler maps a command code
 * from the event to one or more bar items and copies the command's state onto their Enabled and
 * Visibility through IsEnabled and IsVisible. The handlers share no state beyond the menu and
 * bar-item fields of this partial class. Any command code a handler does not list makes it throw
 * ApplicationException.
 */
using System;
using System.Windows.Forms;
using Dratara.Application.EventLog;
using Dratara.Application;
using Dratara.Application.Presenters.Core;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;
using Dratara.Racs.Application.Views.Actions.Events;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Application.Commands;
using Dratara.Application.EventLog.Filters;
using Dratara.Racs.Application.Presenters.Dialog;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Infrastructure.Actions;
using Dratara.Racs.Application.Commands.StandardView;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Presenters.Actions;
using Dratara.Racs.Application.Presenters.ControllerUpdateView;
using Dratara.Racs.Application.Presenters.DataReceiver;
using Dratara.Racs.Application.Presenters.EventsHistoryView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.Dialogs.CctvDecoderCreationWizard;
using Dratara.Racs.Application.Views.Dialogs.CctvDeviceCreationWizard;
using Dratara.Racs.Application.Views.Dialogs.CommunicationServerCreationWizard;
using Dratara.Racs.Application.Views.Dialogs.ControllerCreationWizard;
using Dratara.Racs.Application.Views.Dialogs.ControllerUpdateView;
using Dratara.Racs.Application.Views.Dialogs.DataReceiver;
using Dratara.Racs.Application.Views.Dialogs.DataReceiverWindow;
using Dratara.Racs.Application.Views.Dialogs.DatabaseConnection;
using Dratara.Racs.Application.Views.Dialogs.DatabaseDump;
using Dratara.Racs.Application.Views.Dialogs.EmailServerCreationWizard;
using Dratara.Racs.Application.Views.Dialogs.EventsHistoryView;
using Dratara.Racs.Application.Views.Dialogs.GuardTour;
using Dratara.Racs.Application.Views.Dialogs.GuardTourView;
using Dratara.Racs.Application.Views.Dialogs.IpAddress;
using Dratara.Racs.Application.Views.Dialogs.NetworkCreationWizard;
using Dratara.Racs.Application.Views.Dialogs.NewsParser;
using Dratara.Racs.Application.Views.Dialogs.SmsServerCreationWizard;
using Dratara.Racs.Application.Views.Dialogs.SoftwareUsageView;
using Dratara.Racs.Application.Views.Dialogs.StandardView.Common;
using Dratara.Racs.Application.Views.Dialogs.StandardView.MainModule;
using Dratara.Racs.Application.Views.Dialogs.StandardView.Reports;
using Dratara.Racs.Application.Views.Dialogs.SupervisoryUnitView;
using Dratara.Racs.Application.Views.Dialogs.VirtualControllerServerCreationWizard;
using Dratara.Racs.Application.Presenters.Dialog.DatabaseDump;
using Dratara.Racs.Application.Presenters.Dialog.GuardTour;
using Dratara.Racs.Application.Presenters.Dialog.ReceiverView;
using Dratara.Racs.Application.Presenters.Dialog.SupervisoryUnitView;
using Dratara.Racs.Application.Presenters.Dialog.SoftwareUsageView;
using Dratara.Racs.Application.Presenters.Dialog.ActionsView;
using Dratara.Racs.Application.Views.Dialogs.CounterReadingDevice;
using Dratara.Infrastructure.Licensing;
using Dratara.Presentation.Utils;
using Dratara.Racs.Application.Presenters.ControllerTreeView;
using Dratara.Racs.Application.Views.Dialogs.AccessController;
using Dratara.Racs.Application.Views.Dialogs.AccessDoor;
using Dratara.Racs.Application.Views.Dialogs.AccessDoorAllowedUsers;
using Dratara.Racs.Application.Views.Dialogs.AccessDoorCredentialsWithAccess;
using Dratara.Racs.Application.Views.Dialogs.AccessDoorGroup;
using Dratara.Racs.Application.Views.Dialogs.AccessLevelMembers;
using Dratara.Racs.Application.Views.Dialogs.AccessPoint;
using Dratara.Racs.Application.Views.Dialogs.AccessPointGroup;
using Dratara.Racs.Application.Presenters.Dialog.RegistrationControlView;
using Dratara.Racs.Application.Presenters.DeviceProfileView;
using Dratara.Racs.Application.Presenters.EventHandlingView;
using Dratara.Racs.Application.Presenters.MeasurementConversionView;
using Dratara.Racs.Application.Views.Dialogs.CommunicationServer;
using Dratara.Racs.Application.Views.Dialogs.ControllerCredentialsInformation;
using Dratara.Racs.Application.Views.Dialogs.DeviceCommunicationIndentification;
using Dratara.Racs.Application.Views.Dialogs.DeviceProfileDetails;
using Dratara.Racs.Application.Views.Dialogs.DeviceProfiles;
using Dratara.Racs.Application.Views.Dialogs.EventHandlingCounterAction;
using Dratara.Racs.Application.Views.Dialogs.EventHandlingInputValueAction;
using Dratara.Racs.Application.Views.Dialogs.EventHandlingOutputValueAction;
using Dratara.Racs.Application.Views.Dialogs.EventHandlingRule;
using Dratara.Racs.Application.Views.Dialogs.EventSources.EventSources;
using Dratara.Racs.Application.Views.Dialogs.MeasurementConversion;
using Dratara.Racs.Application.Views.Dialogs.NetworkController;
using Dratara.Racs.Application.Views.Dialogs.NetworkEditView;
using Dratara.Presentation.WindowsForms.RegistrationControlView;
using Dratara.Racs.Application.Views.Dialogs.NetworkNamingAndConfiguration;
using Dratara.Racs.Application.Views.Dialogs.NetworkStatusView;
using Dratara.Racs.Application.Views.Dialogs.VirtualControllerServer;
using Dratara.Racs.Domain.MainModule.BusinessObjects.Devices.Special;
using Dratara.Racs.Domain.MainModule.BusinessObjects.Network.Virtual;
using Dratara.Application.Services.Colors;
using Dratara.Racs.Application.Presenters.Dialog.AccessController;
using Dratara.Racs.Application.Presenters.Dialog.AccessDoor;
using Dratara.Racs.Application.Presenters.Dialog.AccessDoorAllowedUsers;
using Dratara.Racs.Application.Presenters.Dialog.AccessDoorGroup;
using Dratara.Racs.Application.Presenters.Dialog.AccessLevelMembers;
using Dratara.Racs.Application.Presenters.Dialog.AccessPoint;
using Dratara.Racs.Application.Presenters.Dialog.AccessPointGroup;
using Dratara.Racs.Application.Presenters.Dialog.CampObjectView;
using Dratara.Racs.Application.Presenters.Dialog.CommunicationServerCreationWizardView;
using Dratara.Racs.Application.Presenters.Dialog.ControllerCreationWizardView;
using Dratara.Racs.Application.Presenters.Dialog.ControllerView;
using Dratara.Racs.Application.Presenters.Dialog.DeviceProfileView;
using Dratara.Racs.Application.Presenters.Dialog.EmailServerCreationWizardView;
using Dratara.Racs.Application.Presenters.Dialog.EventsHistoryView;
using Dratara.Racs.Application.Presenters.Dialog.EventHandlingView;
using Dratara.Racs.Application.Presenters.Dialog.NetworkCreationWizardView;
using Dratara.Racs.Application.Presenters.Dialog.NetworkView;
using Dratara.Racs.Application.Presenters.Dialog.SmsServerCreationWizardView;
using Dratara.Racs.Application.Presenters.Dialog.StandardView.Reports;
using Dratara.Racs.Application.Presenters.Dialog.StateStatisticsView;
using Dratara.Racs.Application.Presenters.Dialog.SettingsView;
using Dratara.Racs.Application.Presenters.Dialog.VirtualControllerServerCreationWizardView;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.Printing;
using Dratara.Racs.Application.Presenters.External.Ssl;
using Dratara.Racs.Application.Presenters.Dialog.IpAddressView;
using Dratara.Racs.Application.Presenters.External.CctvDecoderCreationWizardView;
using Dratara.Racs.Application.Presenters.External.CctvDeviceCreationWizardView;
using Dratara.Racs.Application.Presenters.External.DatabaseEncryption;
using Dratara.Racs.Application.Views.Dialogs.Futronic;
using Dratara.Racs.Application.Views.Dialogs.Ssl;
using Dratara.Racs.Domain.EventLog;
using Dratara.Infrastructure.Communication;
using Dratara.Racs.Domain.MainModule.BusinessObjects.Devices.BsRaczfP;
using Dratara.Presentation.WindowsForms.ControllerView;
using Dratara.Presentation.WindowsForms.ControllerView.CheckSaveAccessLevel;
using Dratara.Presentation.WindowsForms.LoginView;
using Dratara.Presentation.WindowsForms.StandardView.Controller;
using Dratara.Presentation.WindowsForms.StandardView.NetworkView;
using Dratara.Presentation.WindowsForms.StandardView.NetworkView.CheckMemberCapacityView;
using Dratara.Racs.Application.Views.Dialogs.ControllerView;
using Dratara.Racs.Application.Views.Dialogs.StandardView.AccessPoint;
using Dratara.Racs.Application.Views.Dialogs.StandardView.Controller;
using Dratara.Racs.Application.Views.Dialogs.StandardView.NetworkView;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Racs.Domain.MainModule.BusinessObjects.Devices.FireProtectionSystem;
using Dratara.Domain.EventLog;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.MainModuleView;
using Dratara.Racs.Application.Views.MainModuleView;
using Dratara.Racs.Domain.MainModule.BusinessObjects.AccessPoint;
using Dratara.Racs.Application.Presenters.Dialog.EventsHistoryView.EventsFilter;
using Dratara.Racs.Application.Presenters.EventsHistoryView.EventsHistoryManager;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.WindowsForms.MainModuleView;
using DevExpress.XtraGrid;
using Dratara.Racs.Domain.MainModule.BsRaczfp;
using Dratara.Racs.Application.Presenters.External.NewsParser;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Presenters.Dialog.CctvClientView;
using Dratara.Presentation.WindowsForms.Core.CctvClient;
using Dratara.Domain.Communication;
using Dratara.Racs.Domain.MainModule.Detectors.Settings;
using Dratara.Racs.Domain.MainModule.ExpectedCommunicationCards;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Configuration;
using Dratara.Racs.Domain.MainModule.External.NewsParser;
using Dratara.Racs.Domain.MainModule.External.SmsServer;
using DevExpress.RichEdit.Layout;
using Dratara.Racs.Application.Presenters.Dialog.OemSettingsView;
using Dratara.Racs.Domain.MainModule.BusinessObjects.Devices;
using Dratara.Racs.Domain.MainModule.External.EmailServer;
using DevExpress.XtraPrinting.Native;
using Dratara.Racs.Domain.MainModule.BusinessObjects;
using Dratara.Racs.Application.Presenters.SynchronizationView;
using Dratara.Infrastructure.Cctv;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Racs.Domain.MainModule.BusinessObjects.Devices.Special.Improved;
using Dratara.Racs.Domain.MainModule.BusinessObjects.Network;
using Dratara.Racs.Domain.MainModule.BusinessObjects.Network.Regular;
using Dratara.Racs.Domain.MainModule.BusinessObjects.Network.CommunicationServer;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, Dratara.Racs.Application.Views.TreeView.IAccessConfigurationTreeView
	{
		/// <summary>
		/// Handles the context-menu request of the negative access-rights rules node. Neither
		/// sender nor arguments are read, so the same accessRightsRulesMenu opens whichever node
		/// raised the event.
		/// </summary>
		void AccessRightsNegativeRulesTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			// ShowPopup takes screen coordinates, the same kind that Control.MousePosition gives.
			// The menu therefore opens at the pointer's current place, not at the node's bounds,
			// and it shows whatever Enabled and Visibility the last state calls left on its items.
			accessRightsRulesMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Opens the calendar menu at the pointer, in the same way as the other popup handlers.
		/// </summary>
		void CalendarTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			calendarMenu.ShowPopup(Control.MousePosition);
		}
		/// <summary>
		/// Called once for each command the calendar node reports. e.Command.CommandCode is
		/// compared with short values, so every case casts its enum member to short to match it.
		/// </summary>
		void CalendarTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch(e.Command.CommandCode)
			{
				case ((short)CommandCode.Add):
					// Add is switched off and hidden whatever state arrives, so adding a calendar
					// is never offered from this menu, even when the state would allow it.
					bAddNewCalendar.Enabled = false;
					bAddNewCalendar.Visibility = BarItemVisibility.Never;
					break;
				
				case ((short)CommandCode.Edit):
					// One Edit state drives both the calendar edit item and the date-list edit
					// item. With state S, both get IsEnabled(S) and IsVisible(S), so the two items
					// can never differ from each other.
					bEditCalendar.Enabled = bEditCalendarDateList.Enabled = IsEnabled(e.CommandState);
					bEditCalendar.Visibility = bEditCalendarDateList.Visibility = IsVisible(e.CommandState);
					break;
				
				case ((short)CommandCode.Delete):
					bDeleteCalendar.Enabled = IsEnabled(e.CommandState);
					bDeleteCalendar.Visibility = IsVisible(e.CommandState);
					break;
				
				case ((short)CommandCode.Open):
					bOpenCalendar.Enabled = IsEnabled(e.CommandState);
					bOpenCalendar.Visibility = IsVisible(e.CommandState);
					break;
				
				// Any code not listed, for example SetClock reaching a calendar node, ends in
				// ApplicationException rather than being ignored. A new command on this node needs
				// its own case here, even if that case does nothing.
				default:
					throw new ApplicationException("Unknown command");
			}
		}
		/// <summary>
		/// Opens the schedule menu at the pointer.
		/// </summary>
		void ScheduleTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			scheduleMenu.ShowPopup(Control.MousePosition);
		}
		/// <summary>
		/// Accepts six codes for a schedule node. Four are shared command codes, and two (weekly
		/// schedules and exception schedules) occur only here.
		/// </summary>
		void ScheduleTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case ((short)CommandCode.Add):
					// As with calendars, Add is forced off and hidden regardless of
					// e.CommandState, so a new schedule is never offered from this menu.
					bAddNewSchedule.Enabled = false;
					bAddNewSchedule.Visibility = BarItemVisibility.Never;
					break;

				case ((short)CommandCode.Edit):
					bEditSchedule.Enabled = IsEnabled(e.CommandState);
					bEditSchedule.Visibility = IsVisible(e.CommandState);
					break;

				case ((short)CommandCode.Delete):
					bDeleteSchedule.Enabled = IsEnabled(e.CommandState);
					bDeleteSchedule.Visibility = IsVisible(e.CommandState);
					break;

				case ((short)CommandCode.Open):
					bOpenSchedule.Enabled = IsEnabled(e.CommandState);
					bOpenSchedule.Visibility = IsVisible(e.CommandState);
					break;

				// EditWeeklySchedules has its own item, so editing weekly schedules can be enabled
				// separately from the plain Edit item above.
				case (short)CommandCode.EditWeeklySchedules:
					bEditWeeklySchedules.Enabled = IsEnabled(e.CommandState);
					bEditWeeklySchedules.Visibility = IsVisible(e.CommandState);
					break;

				// AddExceptionSchedule is honoured from the state even though plain Add is always
				// forced off. An exception schedule can therefore be offered while a new schedule
				// cannot.
				case (short)CommandCode.AddExceptionSchedule:
					bAddNewExceptionSchedule.Enabled = IsEnabled(e.CommandState);
					bAddNewExceptionSchedule.Visibility = IsVisible(e.CommandState);
					break;
				// Reached by any code outside the six above; it throws instead of leaving the menu
				// unchanged.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Only Edit and Delete change items for a special event node. Add and Open are accepted
		/// but have no effect.
		/// </summary>
		void SpecialEventTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case (short)CommandCode.Edit:
					bSpecialEventsEdit.Enabled = IsEnabled(e.CommandState);
					bSpecialEventsEdit.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Delete:
					bSpecialEventsDelete.Enabled = IsEnabled(e.CommandState);
					bSpecialEventsDelete.Visibility = IsVisible(e.CommandState);
					break;
				// Add and Open arrive for this node but drive no item. Without these labels they
				// would fall to the default case and throw.
				case (short)CommandCode.Add:
				case (short)CommandCode.Open:
					// NOP
					break;
				// Throws for every other code.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the special events menu at the pointer.
		/// </summary>
		void SpecialEventTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			specialEventsMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Opens the communication server menu at the pointer; this one is held in an
		/// underscore-prefixed field.
		/// </summary>
		void CommunicationServerContextMenuInvoked(object sender, EventArgs e)
		{
			_communicationServerPopupMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Maps five codes to communication server items, and Add is accepted without effect. With
		/// state S for Open, for instance, only _btnCommunicationServerOpen changes, taking
		/// IsEnabled(S) and IsVisible(S).
		/// </summary>
		void CommunicationServerSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case (short)CommandCode.Edit:
					_btnCommunicationServerEdit.Enabled = IsEnabled(e.CommandState);
					_btnCommunicationServerEdit.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Delete:
					_btnCommunicationServerDelete.Enabled = IsEnabled(e.CommandState);
					_btnCommunicationServerDelete.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Open:
					_btnCommunicationServerOpen.Enabled = IsEnabled(e.CommandState);
					_btnCommunicationServerOpen.Visibility = IsVisible(e.CommandState);
					break;

				// SsltConfigurationDump is also handled for network, fingerprint device and access
				// controller nodes. Each of those handlers drives its own button, so the same code
				// enables a different item depending on which node reports it.
				case (short)CommandCode.SsltConfigurationDump:
					_btnCommunicationServerConfigurationDump.Enabled = IsEnabled(e.CommandState);
					_btnCommunicationServerConfigurationDump.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.UpdateFirmware:
					_btnCommunicationServerUpdateFirmware.Enabled = IsEnabled(e.CommandState);
					_btnCommunicationServerUpdateFirmware.Visibility = IsVisible(e.CommandState);
					break;
				// Add drives nothing here, but listing it keeps the node's Add state from reaching
				// the throwing default.
				case (short)CommandCode.Add:
					// NOP
					break;
				// Throws for any code not mapped above.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the network menu at the pointer.
		/// </summary>
		void NetworkTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			_networkMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Handles the network node, which accepts eight codes. Plain Add is ignored, while adding
		/// a controller comes through its own AddAccessController code.
		/// </summary>
		void NetworkTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case (short)CommandCode.Edit:
					_btnEditNetwork.Enabled = IsEnabled(e.CommandState);
					_btnEditNetwork.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Delete:
					_btnDeleteNetwork.Enabled = IsEnabled(e.CommandState);
					_btnDeleteNetwork.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Open:
					_btnOpenNetwork.Enabled = IsEnabled(e.CommandState);
					_btnOpenNetwork.Visibility = IsVisible(e.CommandState);
					break;

				// AddAccessController controls the add-new-controller item. It is separate from
				// the creation wizard code below, so the two ways of adding a controller can be
				// offered independently.
				case (short)CommandCode.AddAccessController:
					_btnNetworkAddNewController.Enabled = IsEnabled(e.CommandState);
					_btnNetworkAddNewController.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.SsltConfigurationDump:
					_btnNetworkSendConfigurationDump.Enabled = IsEnabled(e.CommandState);
					_btnNetworkSendConfigurationDump.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.UpdateFirmware:
					_btnNetworkUpdateFirmware.Enabled = IsEnabled(e.CommandState);
					_btnNetworkUpdateFirmware.Visibility = IsVisible(e.CommandState);
					break;

				// The controller creation wizard item follows its own command code, not
				// AddAccessController.
				case (short)CommandCode.ShowControllerCreationWizard:
					_btnNetworkShowControllerCreationWizard.Enabled = IsEnabled(e.CommandState);
					_btnNetworkShowControllerCreationWizard.Visibility = IsVisible(e.CommandState);
					break;

				// Controller discovery has its own code and item, independent of the add and
				// wizard items.
				case (short)CommandCode.AccessControllerDiscovery:
					_btnNetworkAccessControllerDiscovery.Enabled = IsEnabled(e.CommandState);
					_btnNetworkAccessControllerDiscovery.Visibility = IsVisible(e.CommandState);
					break;

				// Plain Add is accepted with no effect, because the network menu's add item
				// follows AddAccessController instead.
				case (short)CommandCode.Add:
					// NOP
					break;
				// Throws for any other code.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the fingerprint device menu at the pointer.
		/// </summary>
		void FingerprintDeviceTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			fingerprintDeviceMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Handles the fingerprint device node: Edit, Delete, Open, SsltConfigurationDump and
		/// Configure each drive one item, and Add drives none.
		/// </summary>
		void FingerprintDeviceTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case ((short)CommandCode.Edit):
					bEditFingerprintDevice.Enabled = IsEnabled(e.CommandState);
					bEditFingerprintDevice.Visibility = IsVisible(e.CommandState);
					break;

				case ((short)CommandCode.Delete):
					bDeleteFingerprintDevice.Enabled = IsEnabled(e.CommandState);
					bDeleteFingerprintDevice.Visibility = IsVisible(e.CommandState);
					break;

				case ((short)CommandCode.Open):
					bOpenFingerprintDevice.Enabled = IsEnabled(e.CommandState);
					bOpenFingerprintDevice.Visibility = IsVisible(e.CommandState);
					break;

				// For this node the shared SsltConfigurationDump code drives
				// btnSynchronizeFingerprintDevice, so the dump state decides whether synchronizing
				// is offered.
				case (short)CommandCode.SsltConfigurationDump:
					btnSynchronizeFingerprintDevice.Enabled = IsEnabled(e.CommandState);
					btnSynchronizeFingerprintDevice.Visibility = IsVisible(e.CommandState);
					break;

				// Configure drives the configure item here, and the access controller handler maps
				// the same code to its hardware-resources item.
				case (short)CommandCode.Configure:
					btnConfigureFingerprintDevice.Enabled = IsEnabled(e.CommandState);
					btnConfigureFingerprintDevice.Visibility = IsVisible(e.CommandState);
					break;
				// Add is listed only so that it does not throw.
				case (short)CommandCode.Add:
					// NOP
					break;
				// Throws for every other code.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the access controller menu at the pointer.
		/// </summary>
		void AccessControllerTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			_accessControllerMenu.ShowPopup(Control.MousePosition);
		}

		
		/// <summary>
		/// Handles the largest set of codes. It mixes CommandCode and RacsCommandCode members, all
		/// cast to short, so any two cases with equal values would not compile.
		/// </summary>
		void AccessControllerTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case (short)CommandCode.Edit:
					_bEditAccessController.Enabled = IsEnabled(e.CommandState);
					_bEditAccessController.Visibility = IsVisible(e.CommandState);
					break;

				// MoveToNetwork comes from RacsCommandCode and drives BtnMoveAccessController.
				// That field is named differently from its neighbours, so use it as it stands.
				case (short)RacsCommandCode.MoveToNetwork:
					BtnMoveAccessController.Enabled = IsEnabled(e.CommandState);
					BtnMoveAccessController.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Delete:
					_bDeleteAccessController.Enabled = IsEnabled(e.CommandState);
					_bDeleteAccessController.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Open:
					_bOpenAccessController.Enabled = IsEnabled(e.CommandState);
					_bOpenAccessController.Visibility = IsVisible(e.CommandState);
					break;

				// ChangeControllerCommunicationMeans drives _bMenuCommandsAccessController, not an
				// item with a matching name.
				case (short)CommandCode.ChangeControllerCommunicationMeans:
					_bMenuCommandsAccessController.Enabled = IsEnabled(e.CommandState);
					_bMenuCommandsAccessController.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.ControllerInitialize:
					btnControllerInitialize.Enabled = IsEnabled(e.CommandState);
					btnControllerInitialize.Visibility = IsVisible(e.CommandState);
					break;

				case(short)CommandCode.SsltConfigurationDump:
					this._bAccessControllerSendConfigurationDump.Enabled = IsEnabled(e.CommandState);
					this._bAccessControllerSendConfigurationDump.Visibility = IsVisible(e.CommandState);
					break;
				
				case(short)CommandCode.SetClock:
					this._bSetClock.Enabled = IsEnabled(e.CommandState);
					this._bSetClock.Visibility = IsVisible(e.CommandState);
					break;
				
				case(short)CommandCode.RestartController:
					// One RestartController state sets both restart items, the plain one and the
					// one with dynamic data clear. They are therefore always enabled and shown
					// together.
					this._bRestartController.Enabled = this._bRestartControllerWithDynamicDataClear.Enabled = IsEnabled(e.CommandState);
					this._bRestartController.Visibility = this._bRestartControllerWithDynamicDataClear.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.SetCommunicationKey :
					this._bSetCommunicationKey.Enabled = IsEnabled(e.CommandState);
					this._bSetCommunicationKey.Visibility = IsVisible(e.CommandState);
					break;
				
				// Configure here drives _bConfigureControllerHardwareResources.
				case (short)CommandCode.Configure :
					this._bConfigureControllerHardwareResources.Enabled = IsEnabled (e.CommandState);
					this._bConfigureControllerHardwareResources.Visibility = IsVisible (e.CommandState);
					break;

				case (short)CommandCode.SetLicenseFile :
					this._bSetLicenseFile.Enabled = IsEnabled (e.CommandState);
					this._bSetLicenseFile.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.UpdateFirmware :
					this._bUpdateFirmware.Enabled = IsEnabled (e.CommandState);
					this._bUpdateFirmware.Visibility = IsVisible (e.CommandState);
					break;
				// Add is accepted and ignored, so an Add state from a controller node does not
				// throw.
				case (short)CommandCode.Add:
					break; 
				// Throws for any code outside the ones handled above.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the virtual controller server menu at the pointer.
		/// </summary>
		void VirtualControllerServerTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			_virtualControllerServerMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Maps Edit, Delete and Open to the three virtual controller server items and accepts Add
		/// with no effect.
		/// </summary>
		void VirtualControllerServerTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case (short)CommandCode.Edit:
					_btnVirtualControllerServerEdit.Enabled = IsEnabled(e.CommandState);
					_btnVirtualControllerServerEdit.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Delete:
					_btnVirtualControllerServerDelete.Enabled = IsEnabled(e.CommandState);
					_btnVirtualControllerServerDelete.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Open:
					_btnVirtualControllerServerOpen.Enabled = IsEnabled(e.CommandState);
					_btnVirtualControllerServerOpen.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Add:
					// NOP
					break;
				
				// Throws for any other code.
				default:
					throw new ApplicationException("Unknown command");
			}
		}
		/// <summary>
		/// Opens the access door menu at the pointer.
		/// </summary>
		void AccessDoorTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			accessDoorMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Unlike the other handlers, this one is protected virtual, so a derived view can override
		/// it to handle more door commands. An override that does not call this base keeps none of
		/// these mappings.
		/// </summary>
		protected virtual void AccessDoorTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case (short)CommandCode.Edit:
					bEditAccessDoor.Enabled = IsEnabled(e.CommandState);
					bEditAccessDoor.Visibility = IsVisible(e.CommandState);
					break;
				// The two show items (credentials with access and allowed users) follow
				// RacsCommandCode members, cast to short like the shared codes.
				case (short)RacsCommandCode.ShowAccessDoorCredentialsWithAccess:
					_btnShowAccessDoorCredentialsWithAccess.Enabled = IsEnabled(e.CommandState);
					_btnShowAccessDoorCredentialsWithAccess.Visibility = IsVisible(e.CommandState);
					break;
				case (short)RacsCommandCode.ShowAccessDoorAllowedUsers:
					_btnShowAccessDoorAllowedUsers.Enabled = IsEnabled(e.CommandState);
					_btnShowAccessDoorAllowedUsers.Visibility = IsVisible(e.CommandState);
					break;
				case (short)CommandCode.Delete:
					bDeleteAccessDoor.Enabled = IsEnabled(e.CommandState);
					bDeleteAccessDoor.Visibility = IsVisible(e.CommandState);
					break;

				// AccessDoorRemoteCommand is also handled by the door group handler, which drives
				// its own remote command button.
				case (short)RacsCommandCode.AccessDoorRemoteCommand:
					btnAccessDoorRemoteCommand.Enabled = IsEnabled(e.CommandState);
					btnAccessDoorRemoteCommand.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Open:
					bOpenAccessDoor.Enabled = IsEnabled(e.CommandState);
					bOpenAccessDoor.Visibility = IsVisible(e.CommandState);
					break;

				// Add is accepted without effect for a single door.
				case (short)CommandCode.Add:
					// NOP
					break;
				// Throws for every other code.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the access door group menu at the pointer.
		/// </summary>
		void AccessDoorGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			accessDoorGroupMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Unlike most handlers, Add here drives a real item for adding a group, while adding a
		/// door comes as RacsCommandCode.AddAccessDoor. No code is a no-op, so every code the group
		/// node reports must be one of these six.
		/// </summary>
		void AccessDoorGroupTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case (short)CommandCode.Add:
					btnAccessDoorGroupAddGroup.Enabled = IsEnabled(e.CommandState);
					btnAccessDoorGroupAddGroup.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Edit:
					btnAccessDoorGroupEdit.Enabled = IsEnabled(e.CommandState);
					btnAccessDoorGroupEdit.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Delete:
					btnAccessDoorGroupDelete.Enabled = IsEnabled(e.CommandState);
					btnAccessDoorGroupDelete.Visibility = IsVisible(e.CommandState);
					break;

				// Same remote command code as for a single door, applied to the group's own
				// button.
				case (short)RacsCommandCode.AccessDoorRemoteCommand:
					btnAccessDoorGroupRemoteCommand.Enabled = IsEnabled(e.CommandState);
					btnAccessDoorGroupRemoteCommand.Visibility = IsVisible(e.CommandState);
					break;
				case (short)CommandCode.Open:
					btnAccessDoorGroupOpen.Enabled = IsEnabled(e.CommandState);
					btnAccessDoorGroupOpen.Visibility = IsVisible(e.CommandState);
					break;
				// AddAccessDoor lets a door be added to the group independently of the Add state,
				// which only governs adding a group.
				case (short)RacsCommandCode.AddAccessDoor:
					btnAccessDoorGroupAddDoor.Enabled = IsEnabled(e.CommandState);
					btnAccessDoorGroupAddDoor.Visibility = IsVisible(e.CommandState);
					break;

				// Throws for any other code, including ones the single-door handler accepts, such
				// as ShowAccessDoorAllowedUsers.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the automation point group menu at the pointer.
		/// </summary>
		void AutomationPointGroupTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			automationPointGroupMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Follows the door group pattern. Add drives the add-group item, AddAutomationPoint drives
		/// the add-point item, and every one of the five codes changes an item.
		/// </summary>
		void AutomationPointGroupTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case (short)CommandCode.Add:
					btnAutomationPointGroupAddGroup.Enabled = IsEnabled(e.CommandState);
					btnAutomationPointGroupAddGroup.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Edit:
					btnAutomationPointGroupEdit.Enabled = IsEnabled(e.CommandState);
					btnAutomationPointGroupEdit.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Delete:
					btnAutomationPointGroupDelete.Enabled = IsEnabled(e.CommandState);
					btnAutomationPointGroupDelete.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Open:
					btnAutomationPointGroupOpen.Enabled = IsEnabled(e.CommandState);
					btnAutomationPointGroupOpen.Visibility = IsVisible(e.CommandState);
					break;
				// AddAutomationPoint is separate from Add, so adding a point and adding a group
				// can differ in state.
				case (short)RacsCommandCode.AddAutomationPoint:
					btnAutomationPointGroupAddPoint.Enabled = IsEnabled(e.CommandState);
					btnAutomationPointGroupAddPoint.Visibility = IsVisible(e.CommandState);
					break;

				// Throws for any code not listed, since this handler has no no-op cases.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the credential data input menu at the pointer.
		/// </summary>
		void CredentialDataInputTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			credentialDataInputMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Drives edit, delete and open items for a credential data input node, and accepts Add
		/// without effect.
		/// </summary>
		void CredentialDataInputTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case (short)CommandCode.Edit:
					bEditCredentialDataInput.Enabled = IsEnabled(e.CommandState);
					bEditCredentialDataInput.Visibility = IsVisible(e.CommandState);
					break;
				case (short)CommandCode.Delete:
					bDeleteCredentialDataInput.Enabled = IsEnabled(e.CommandState);
					bDeleteCredentialDataInput.Visibility = IsVisible(e.CommandState);
					break;
				case (short)CommandCode.Open:
					bOpenCredentialDataInput.Enabled = IsEnabled(e.CommandState);
					bOpenCredentialDataInput.Visibility = IsVisible(e.CommandState);
					break;
				case (short)CommandCode.Add:
					// NOP
					break;
				// Throws for every other code.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the device menu at the pointer.
		/// </summary>
		void DeviceTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			deviceMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Handles a device node: Delete, Open, ReadInputState and ShowDeviceStatus change items,
		/// and three other codes are accepted without effect.
		/// </summary>
		void DeviceTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				case (short)CommandCode.Delete:
					// The Delete state also drives btnReplaceDevice. Replace is therefore offered
					// exactly when delete is, with the same Enabled and Visibility.
					bDeleteDevice.Enabled = btnReplaceDevice.Enabled = IsEnabled(e.CommandState);
					bDeleteDevice.Visibility = btnReplaceDevice.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Open:
					bOpenDevice.Enabled = IsEnabled(e.CommandState);
					bOpenDevice.Visibility = IsVisible(e.CommandState);
					break;

				// ReadInputState comes from RacsCommandCode and controls the read input state
				// item.
				case (short)RacsCommandCode.ReadInputState:
					_btnInputReadState.Enabled = IsEnabled(e.CommandState);
					_btnInputReadState.Visibility = IsVisible(e.CommandState);
					break;

				// ShowDeviceStatus controls the device status item.
				case (short)RacsCommandCode.ShowDeviceStatus:
					_btnShowDeviceStatus.Enabled = IsEnabled(e.CommandState);
					_btnShowDeviceStatus.Visibility = IsVisible(e.CommandState);
					break;
				
				// Edit, Add and the presenter's own replace command are accepted without effect.
				// Removing them would make the device node's state updates throw.
				case (short)CommandCode.Edit:
				case (short)CommandCode.Add:
				// ReplaceDeviceCommandName is used directly as a case label. It must therefore be
				// a compile-time constant convertible to short and must differ from every other
				// label in this switch.
				case Dratara.Application.Commands.CommandNames.ReplaceDeviceCommandName:
					// NOP
					break;
				
				// Throws for any other code.
				default:
					throw new ApplicationException("Unknown command");
			}
		}
		/// <summary>
		/// Opens the device object menu at the pointer.
		/// </summary>
		void DeviceObjectTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			deviceObjectMenu.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Handles a device object node: Add and Edit share one item, and Delete, SetOutputPattern
		/// and RefreshOutputState have items of their own.
		/// </summary>
		void DeviceObjectTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				// Add and Edit both land on bEditDeviceObject, so whichever state arrives last
				// wins. For example, Add enabled followed by Edit disabled leaves the item
				// disabled.
				case (short)CommandCode.Add:
				case (short)CommandCode.Edit:
					bEditDeviceObject.Enabled = IsEnabled(e.CommandState);
					bEditDeviceObject.Visibility = IsVisible(e.CommandState);
					break;

				case (short)CommandCode.Delete:
					bDeleteDeviceObject.Enabled = IsEnabled(e.CommandState);
					bDeleteDeviceObject.Visibility = IsVisible(e.CommandState);
					break;

				// SetOutputPattern and RefreshOutputState below each drive their own output item.
				case (short)RacsCommandCode.SetOutputPattern:
					_btnSetOutputPattern.Enabled = IsEnabled(e.CommandState);
					_btnSetOutputPattern.Visibility = IsVisible(e.CommandState);
					break;

				case (short)RacsCommandCode.RefreshOutputState:
					_btnRefreshOutputState.Enabled = IsEnabled(e.CommandState);
					_btnRefreshOutputState.Visibility = IsVisible(e.CommandState);
					break;

				// Open is accepted without effect, so it does not reach the throwing default.
				case (short)CommandCode.Open:
					// NOP
					break;
				
				// Throws for every other code.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens the access controller points menu at the pointer.
		/// </summary>
		void AccessControllerPointsTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			accessControllerPointsMenu.ShowPopup(Control.MousePosition);
		}
		/// <summary>
		/// For the points node, only Add and Open change items. Edit and Delete are accepted and
		/// ignored.
		/// </summary>
		void AccessControllerPointsTreeNodeSetCommandStateInvoked(object sender, Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
		{
			switch (e.Command.CommandCode)
			{
				// Add here means adding an access point, driven by the state for the points node.
				case (short)CommandCode.Add:
					bAddAccessPoint.Enabled = IsEnabled(e.CommandState);
					bAddAccessPoint.Visibility = IsVisible(e.CommandState);
					break;
				
				// Edit and Delete have no item on this menu; listing them keeps their states from
				// throwing.
				case (short)CommandCode.Edit:
				case (short)CommandCode.Delete:
					// NOP
					break;
				
				case (short)CommandCode.Open:
					bOpenAccessControllerPoints.Enabled = IsEnabled(e.CommandState);
					bOpenAccessControllerPoints.Visibility = IsVisible(e.CommandState);
					break;
				
				// Throws for any other code.
				default:
					throw new ApplicationException("Unknown command");
			}
		}

		/// <summary>
		/// Opens accessControllerDoorsMenu at the pointer, like the other popup handlers.
		/// </summary>
		void AccessControllerDoorsTreeNodeContextMenuInvoked(object sender, EventArgs e)
		{
			accessControllerDoorsMenu.ShowPopup(Control.MousePosition);
		}
	}
}
