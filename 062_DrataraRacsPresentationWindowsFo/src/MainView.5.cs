/*
 * Holds the ribbon form's view operations that a presenter calls. They show ribbon page groups by
 * key, hide module buttons while raising inactive flags, and lock or unlock the form. They also
 * persist the quick access toolbar layout and report the state of the docked navigation and alarm
 * stack panels. Calls that may arrive off the UI thread are marshaled with Invoke or BeginInvoke.
 * ShowAlarmNotificationElements builds a mute button and an alarm state label and links them into
 * every ribbon page; UpdateAlarmNotificationButton and AlarmNotificationSoundMuted read those
 * items, so that call comes first, and tooltip hyperlinks route back into the CCTV preview or
 * go-to-map commands.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking2010;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using NLog;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core.EventsArguments;
using Dratara.Infrastructure.BarcodeScanner;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.BarcodeScanner.States;
using Dratara.Racs.Application.Commands.MainModule;
using Dratara.Racs.Application.Presenters.MainModule;
using Dratara.Racs.Application.Presenters.MainModule.Events.EventArgs;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Validation;
using Dratara.Racs.Application.Views.AccessUser;
using Dratara.Racs.Application.Views.AuomationPoint;
using Dratara.Racs.Application.Views.AuomationPointGroup;
using Dratara.Racs.Application.Views.Cctv.Common;
using Dratara.Racs.Application.Views.CctvArchivationSearch;
using Dratara.Racs.Application.Views.CctvCameraList;
using Dratara.Racs.Application.Views.CctvSystem;
using Dratara.Racs.Application.Views.CctvVideoFootageExchange;
using Dratara.Racs.Application.Views.CctvVideoPreview;
using Dratara.Racs.Application.Views.ContactDevice;
using Dratara.Racs.Application.Views.ContactGroup;
using Dratara.Racs.Application.Views.ContactPerson;
using Dratara.Racs.Application.Views.CredentialsLost;
using Dratara.Racs.Application.Views.CredentialsWizard;
using Dratara.Racs.Application.Views.DatabaseValidation;
using Dratara.Racs.Application.Views.DeviceGroup;
using Dratara.Racs.Application.Views.DeviceManagerWizard;
using Dratara.Racs.Application.Views.DirectoryServicesSettings;
using Dratara.Racs.Application.Views.EntryCreatorWizard;
using Dratara.Racs.Application.Views.EntryOperation.OperationPickers;
using Dratara.Racs.Application.Views.EntryValidationWizard;
using Dratara.Racs.Application.Views.EventDefinition;
using Dratara.Racs.Application.Views.EventLogMonitore;
using Dratara.Racs.Application.Views.FingerprintReaderPicker;
using Dratara.Racs.Application.Views.GraphicsMap;
using Dratara.Racs.Application.Views.HIRE;
using Dratara.Racs.Application.Views.Import;
using Dratara.Racs.Application.Views.Integra;
using Dratara.Racs.Application.Views.InterfaceQueue;
using Dratara.Racs.Application.Views.KoneAccessConfiguration;
using Dratara.Racs.Application.Views.Logs;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Application.Views.OperatorTask;
using Dratara.Racs.Application.Views.OperatorTaskGroup;
using Dratara.Racs.Application.Views.PointOfSell;
using Dratara.Racs.Application.Views.PortConfiguration;
using Dratara.Racs.Application.Views.PrintTask;
using Dratara.Racs.Application.Views.RemoteAuthorizationConfiguration;
using Dratara.Racs.Application.Views.RemoteAuthorizationCredentialTask;
using Dratara.Racs.Application.Views.RemoteAuthorizationDevices;
using Dratara.Racs.Application.Views.RemoteAuthorizationResult;
using Dratara.Racs.Application.Views.ResolveAssetToUser;
using Dratara.Racs.Application.Views.ResolveUserToAsset;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.SynchronizationTask;
using Dratara.Racs.Application.Views.SystemState;
using Dratara.Racs.Application.Views.UserManagement;
using Dratara.Racs.Application.Views.UserSettings.Common;
using Dratara.Racs.Application.Views.VisitDownload;
using Dratara.Racs.Application.Views.VisitorSettings;
using Dratara.Racs.Application.Views.VisitUpload;
using Dratara.Racs.Application.Views.WebAdminConfiguration;
using Dratara.Racs.Application.Views.FireProtection;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enums;
using Dratara.Racs.Domain.MainModule.Enums.ApplicationActions;
using Dratara.Infrastructure.Licensing;
using Dratara.Racs.Application.Services.Images;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.NavigationView.Composite;
using Dratara.Presentation.WindowsForms.StandardView.Composite;
using Dratara.Presentation.WindowsForms.StandardView.Composite.DocumentSearching;
using Dratara.Presentation.WindowsForms.StandardView.Factories;
using Dratara.Racs.Application.Views.AccessDoorsStatus;
using Dratara.Racs.Application.Views.ActiveMqConfigurationView;
using Dratara.Racs.Application.Views.AlarmStackView.Events.EventArgs;
using Dratara.Racs.Application.Views.AlarmStackView.Presenters;
using Dratara.Racs.Application.Views.AlarmStackView.Presenters.ViewModelConversion;
using Dratara.Racs.Application.Views.AssetRental;
using Dratara.Racs.Application.Views.Asynchronous;
using Dratara.Racs.Application.Views.CommunicationTest;
using Dratara.Racs.Application.Views.EntityReferencing.Unit;
using Dratara.Racs.Application.Views.EntryDefinition;
using Dratara.Racs.Application.Views.EntryFingerprintOperation;
using Dratara.Racs.Application.Views.EventDefinitionTask;
using Dratara.Racs.Application.Views.EventLog;
using Dratara.Racs.Application.Views.EventLogMonitore.Common;
using Dratara.Racs.Application.Views.EventLogMonitore.Converters;
using Dratara.Racs.Application.Views.EventLogTask;
using Dratara.Racs.Application.Views.KeyDepositorsConfiguration;
using Dratara.Racs.Application.Views.Otis;
using Dratara.Racs.Application.Views.ScheduleUpdateView;
using Dratara.Racs.Application.Views.ScheduleView;
using Dratara.Racs.Application.Views.SchenkerSystemConfiguration;
using Dratara.Racs.Application.Views.SynchronizationTask.Controls.WizardPages;
using Dratara.Racs.Application.Views.SystemSoundConfiguration;
using Dratara.Racs.Application.Views.VisitConfiguration;
using Dratara.Racs.Application.Views.VisitorsData;
using Dratara.Racs.Application.Views.VisitorsReport;
using Dratara.Racs.Application.Views.FireProtection.AlarmSystemSilence;
using Dratara.Racs.Application.Views.FireProtection.AlarmSystemZoneAlarm;
using Dratara.Racs.Application.Views.FireProtection.ControlPanel;
using Dratara.Racs.Application.Views.FireProtection.ControlPanel.Exceptions;
using Dratara.Racs.Application.Views.FireProtection.CooperationGroup;
using Dratara.Racs.Application.Views.FireProtection.CooperationGroupZoneTask;
using Dratara.Racs.Application.Views.FireProtection.CreateControlPanel;
using Dratara.Racs.Application.Views.FireProtection.CreateControlPanelWizardExtensions;
using Dratara.Racs.Application.Views.FireProtection.CreateDetector;
using Dratara.Racs.Application.Views.FireProtection.CreateDetectorWizardExtensions;
using Dratara.Racs.Application.Views.FireProtection.CreateLoop;
using Dratara.Racs.Application.Views.FireProtection.CreateLoopWizardExtensions;
using Dratara.Racs.Application.Views.FireProtection.CreateModule;
using Dratara.Racs.Application.Views.FireProtection.CreateModuleWizardExtensions;
using Dratara.Racs.Application.Views.FireProtection.CreateProduct;
using Dratara.Racs.Application.Views.FireProtection.CreateZone;
using Dratara.Racs.Application.Views.FireProtection.CreateZoneWizardExtensions;
using Dratara.Racs.Application.Views.FireProtection.Detector;
using Dratara.Racs.Application.Views.FireProtection.DetectorCooperationsManagement;
using Dratara.Racs.Application.Views.FireProtection.FireEventSettings;
using Dratara.Racs.Application.Views.FireProtection.LoopCooperationsManagement;
using Dratara.Racs.Application.Views.FireProtection.Module;
using Dratara.Racs.Application.Views.FireProtection.ModuleCooperationsManagement;
using Dratara.Racs.Application.Views.FireProtection.ProductDataImport;
using Dratara.Racs.Application.Views.FireProtection.SilenceGroup;
using Dratara.Racs.Application.Views.FireProtection.TechnicalAlarm;
using Dratara.Racs.Application.Views.FireProtection.Zone;
using Dratara.Racs.Domain.Communication.Domain.Common.Enums;
using Dratara.Racs.Domain.CommunicationSettings;
using Dratara.Racs.Domain.MainModule.EntityFinders.Searchers;
using Dratara.Racs.Domain.MainModule.EventLog.Infrastructure.Extensions;
using Dratara.Racs.Infrastructure.Persistence.NHibernate;
// The strongly typed resources of this part, as the alarm tooltip names them (Resources.Resources).
using Resources = Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class MainView : RibbonForm, IMainView
	{

		/// <summary>
		/// Matches the key case-sensitively against a fixed set of keys and only ever makes a group
		/// visible, never hides one. An unknown key matches no case and changes nothing. Some keys
		/// differ from the field they reveal, so a new group needs its own case here.
		/// </summary>
		public virtual void ShowPageGroup(string name)
		{
			switch (name)
			{
case "pageGroupWhoWhat":
PageGroupWhoWhat.Visible = true;
break;

case "pageGroupHow":
PageGroupHow.Visible = true;
break;

case "pageGroupWhere":
PageGroupWhere.Visible = true;
break;

case "pageGroupWhen":
pageGroupWhen.Visible = true;
break;

case "pageGroupWhy":
PageGroupWhy.Visible = true;
break;

case "pageGroupNetworkAndDevice":
PageGroupNetworkAndDevice.Visible = true;
break;

case "pageGroupEventLog":
pageGroupEventLog.Visible = true;
break;

case "pageGroupEventDefinition":
pageGroupEventDefinition.Visible = true;
break;

case "pageGroupAlarms":
PageGroupAlarms.Visible = true;
break;

case "pageGroupOrganisation":
pageGroupOrganisation.Visible = true;
break;

case "pageGroupAdministration":
PageGroupAdministration.Visible = true;
break;

case "pageGroupOperatorActivietiesLogs":
pageGroupOperatorActivietiesLogs.Visible = true;
break;

case "pageGroupSynchronizationTools":
pageGroupSynchronizationTools.Visible = true;
break;

case "pageGroupCctv":
pageGroupCctv.Visible = true;
break;

case "pageGroupGraphicsMap":
pageGroupGraphicsMap.Visible = true;
break;

case "pageGroupAttendanceZone":
pageGroupAttendanceZone.Visible = true;
break;

case "pageGroupAttendanceZoneMonitoring":
pageGroupAttendanceZoneMonitoring.Visible = true;
break;

case "pageGroupAccessConfigurationTools":
PageGroupAccessConfigurationTools.Visible = true;
break;

// The key is "pageGroupOnLineUserManagement", but the group revealed is pageGroupUserManagement.
case "pageGroupOnLineUserManagement":
pageGroupUserManagement.Visible = true;
break;

// The key ends in "WizardsOther", yet it reveals the system configuration wizards group.
case "pageGroupWizardsOther":
pageGroupWizardsSystemConfiguration.Visible = true;
break;

case "pageGroupPointOfSell":
pageGroupPointOfSell.Visible = true;
break;

case "pageGroupHire":
pageGroupHire.Visible = true;
break;

case "pageGroupPort":
pageGroupPort.Visible = true;
break;

case "pageGroupIntegra":
pageGroupIntegra.Visible = true;
break;

case "pageGroupGalaxy":
pageGroupGalaxy.Visible = true;
break;

case "pageGroupFpsIxdalin":
pageGroupFpsIxdalin.Visible = true;
break;

case "pageGroupFpsSiemens":
pageGroupFpsSiemens.Visible = true;
break;

case "pageGroupFpsEsser":
pageGroupFpsEsser.Visible = true;
break;

case "pageGroupFpsSchrack":
pageGroupFpsSchrack.Visible = true;
break;

case "pageGroupFpsPolon6000":
pageGroupFpsPolon6000.Visible = true;
break;

case "pageGroupFpsPolon4000":
pageGroupFpsPolon4000.Visible = true;
break;

// From here on, four keys have no "pageGroup" prefix and reveal the monitoring groups;
// "MapsMonitore" maps to PageGroupVisualMonitore.
case "EventLogMonitore":
PageGroupEventLogMonitore.Visible = true;
break;

case "AttendanceZoneMonitore":
PageGroupAttendanceZoneMonitore.Visible = true;
break;

case "SystemStateMonitore":
PageGroupSystemStateMonitore.Visible = true;
break;

case "MapsMonitore":
PageGroupVisualMonitore.Visible = true;
break;

case "pageGroupRemoteAuthorization":
pageGroupRemoteAuthorization.Visible = true;
break;

case "pageGroupExternalAccounts":
pageGroupExternalAccounts.Visible = true;
break;

// The key "pageGroupOtis" reveals pageGroupOtisConfiguration.
case "pageGroupOtis":
pageGroupOtisConfiguration.Visible = true;
break;

case "pageGroupKeyDepositors":
pageGroupKeyDepositors.Visible = true;
break;

case "pageGroupDirectoryServices":
pageGroupDirectoryServices.Visible = true;
break;

case "pageGroupVisitConfiguration":
pageGroupVisitConfiguration.Visible = true;
break;

case "pageGroupVisitorsWizards":
pageGroupVisitorsWizards.Visible = true;
break;

case "pageGroupVisitorReports":
pageGroupVisitorReports.Visible = true;
break;

case "pageGroupKoneAccess":
pageGroupKoneAccess.Visible = true;
break;

case "pageGroupKoneACI":
pageGroupKoneACI.Visible = true;
break;

case "pageGroupKoneKCEGC":
pageGroupKoneKCEGC.Visible = true;
break;

case "pageGroupKoneRCGIF":
pageGroupKoneRCGIF.Visible = true;
break;

			}
		}
		/// <summary>
		/// Reads and writes the application-wide default look and feel, so a new skin applies to
		/// every form that follows the default, not only this one.
		/// </summary>
		public string CurrentSkinName
		{
			get => UserLookAndFeel.Default.SkinName;
			set => UserLookAndFeel.Default.SkinName = value;
		}

		/// <summary>
		/// Each Hide...Module method follows the same pattern: it raises an inactive flag kept on
		/// the form and sets the ribbon button to Never. Both steps are needed, because other code
		/// can consult the flag after the button is already gone.
		/// </summary>
		public void HideUserAssetModule()
		{
			_isAssetModuleInactive = true;
			BtnAccessUserAssets.Visibility = BarItemVisibility.Never;
		}

		public void HideUserGroupModule()
		{
			_isGroupModuleInactive = true;
			btnAccessUserGroups.Visibility = BarItemVisibility.Never;
		}

		public void HideCredentialAuthenticationFactorTypeModule()
		{
			_isCredentialAuthenticationFactorTypeModuleInactive = true;
			btnAuthenticationFactorType.Visibility = BarItemVisibility.Never;
		}

		public void HideAuthenticationPolicyModule()
		{
			_isAuthenticationPolicyModuleInactive = true;
			btnAuthenticationPolicies.Visibility = BarItemVisibility.Never;
		}

		public void HideAccessDoorModule()
		{
			_isAccessDoorModuleInactive = true;
			btnAccessDoors.Visibility = BarItemVisibility.Never;
		}

		public void HideAccessDoorGroupModule()
		{
			_isAccessDoorGroupModuleInactive = true;
			btnAccessDoorGroups.Visibility = BarItemVisibility.Never;
		}

		public void HideAutomationPointModule()
		{
			_isAutomationPointModuleInactive = true;
			btnAutomationPoints.Visibility = BarItemVisibility.Never;
		}

		public void HideAutomationPointGroupModule()
		{
			_isAutomationPointGroupModuleInactive = true;
			btnAutomationPointGroups.Visibility = BarItemVisibility.Never;
		}

		/// <summary>
		/// Same pattern as the module hiders: the flag records that import is switched off, and the
		/// button is removed from the ribbon.
		/// </summary>
		public void HideImportOption()
		{
			_isImportButtonInactive = true;
			btnImport.Visibility = BarItemVisibility.Never;

		}

		public void HideAccessRightsGroupModule()
		{
			_isAccessRightsGroupModuleInactive = true;
			btnAccessRightsGroups.Visibility = BarItemVisibility.Never;
		}

		/// <summary>
		/// Unlike the module hiders, this sets no flag and only removes the trial order button.
		/// </summary>
		public void HideTrialOrderOption()
		{
			btnOrderTrialVersion.Visibility = BarItemVisibility.Never;
		}

		/// <summary>
		/// Invoke is synchronous, so a call from a worker thread blocks until Close has run on the
		/// UI thread.
		/// </summary>
		public void CloseApplication()
		{
			if (InvokeRequired)
				Invoke(new Action(Close));
			else
				Close();
		}

		/// <summary>
		/// Documents are closed before the form is hidden. CloseAllOpenDocuments sleeps between
		/// closes, and nothing here is marshaled, so this must be called on the UI thread.
		/// </summary>
		public void HideApplication()
		{
			CloseAllOpenDocuments();
			Hide();
		}

		/// <summary>
		/// Disabling the form disables all of its child controls along with it. The worker-thread
		/// path waits in Invoke until the change is applied.
		/// </summary>
		public void LockApplication()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(() =>
					{
						Enabled = false;
					})
				);
			}
			else
			{
				Enabled = false;
			}
		}

		/// <summary>
		/// Re-enabling the form does not reset a child control's own Enabled value. For that reason
		/// the active document's control is switched back on explicitly, for example after
		/// Enable(control, false) turned it off. A null active document is skipped.
		/// </summary>
		public void UnlockApplication()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(() =>
					{
						Enabled = true;
						if (tabbedView1.ActiveDocument != null)
							tabbedView1.ActiveDocument.Control.Enabled = true;
					})
				);
			}
			else
			{
				Enabled = true;
				if (tabbedView1.ActiveDocument != null)
					tabbedView1.ActiveDocument.Control.Enabled = true;
			}
		}

		/// <summary>
		/// Recurses depth first, setting each child and then its descendants, and sets the given
		/// control itself last. Calling it with false on a document's control disables the whole
		/// subtree, including nested panels.
		/// </summary>
		public void Enable(Control control, bool enable)
		{
			foreach (Control childControl in control.Controls)
			{
				childControl.Enabled = enable;
				if (childControl.HasChildren)
					Enable(childControl, enable);
			}
			control.Enabled = enable;
		}

		/// <summary>
		/// Treats the first document as the start page and stops it from being closed or floated.
		/// With no documents it does nothing.
		/// </summary>
		public void BlockCloseAndFloatForStartPage()
		{

			if (tabbedView1.Documents.Count > 0)
			{
				tabbedView1.Documents[0].Properties.AllowClose = DefaultBoolean.False;
				tabbedView1.Documents[0].Properties.AllowFloat = DefaultBoolean.False;
			}
		}

        public void HideLicensingServiceStatusButton()
        {
            btnLicensingServiceStatus.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// BeginInvoke posts the glyph change and returns at once. The form's window handle
        /// therefore has to exist before this is called.
        /// </summary>
        public void ShowDatabaseConnectionLostIcon()
		{
						this.BeginInvoke((Action)delegate ()
						{
				barDatabaseName.Glyph = Dratara.Racs.Presentation.WindowsForms.Properties.Resources.database_remove_32x32;
			});
			
		}

		/// <summary>
		/// Same as the lost icon above but puts back the normal database glyph, again posted
		/// without waiting.
		/// </summary>
		public void ShowDatabaseConnectionActiveIcon()
		{
						this.BeginInvoke((Action)delegate ()
						{
				barDatabaseName.Glyph = Dratara.Racs.Presentation.WindowsForms.Properties.Resources.database_32x32;
			});
			
		}

		/// <summary>
		/// Locks the view, then first disables every ribbon bar item and afterwards re-enables just
		/// five licensing and connection items. That order is what lets the user still pick a
		/// licensing server, order a trial or change the database connection. Every dock panel is
		/// disabled too.
		/// </summary>
		public void CustomizeToNotSupportedDatabaseType()
		{
			IsViewLocked = true;
			foreach (var item in ribbon.Items)
			{
				if (item is BarItem barItem)
					barItem.Enabled = false;
			}
			btnSelectLicensingServer.Enabled = true;
            btnLicensingServiceStatus.Enabled = true;
			btnOrderTrialVersion.Enabled = true;
			btnAddNewConnection.Enabled = true;
			btnSubItemAvailableConnections.Enabled = true;
			DocumentManager.DockManager.Panels.ForEach(panel => ((Control)panel).Enabled = false);
		}

		public void HideEntryCreatorOption()
		{
			// The chained assignment hides both entry creator buttons with a single value.
			btnEntryCreator.Visibility = btnShowCreateEntryWizard.Visibility = BarItemVisibility.Never;
		}

		public void ShowEntryCreatorOption()
		{
			btnEntryCreator.Visibility = btnShowCreateEntryWizard.Visibility = BarItemVisibility.Always;
		}

		/// <summary>
		/// Invoke waits for the progress editor to take the new value. When called from the UI
		/// thread, it runs the delegate directly.
		/// </summary>
		public void SetFrequencyOfArrivalEvents(double frequency)
		{
			Invoke(new Action(() => { progressFrequencyOfEventsOccurrence.EditValue = frequency; }));
		}

		/// <summary>
		/// The flag stops a second flash from being started while the application is not activated.
		/// Nothing in this part clears it again.
		/// </summary>
		public void StartFlashingIfAppNotActivated()
		{
			if (!ApplicationActivationInfo.IsActivated() && !_isFlashing)
			{
				Invoke(new Action(() =>
				{
					FlashWindow.Start(this);
					_isFlashing = true;
				}));
			}
		}

		/// <summary>
		/// MdiChildren returns an array, so closing forms inside the loop does not disturb the
		/// iteration. Any child that contains a StartPageTileView is left open. The 200 ms sleep
		/// after each close blocks the caller, so closing five documents takes at least one second.
		/// </summary>
		public void CloseAllOpenDocuments()
		{
			foreach (var child in MdiChildren)
			{
				if (!child.Controls.OfType<StartPageTileView>().Any())
				{
					child.Close();
					Thread.Sleep(200);
				}
			}
		}

		/// <summary>
		/// The getter serializes the quick access toolbar into a byte array. The setter restores it
		/// and ignores null or empty input, so with no saved layout the toolbar keeps its default.
		/// </summary>
		public byte[] QuickAccessBarLayout
		{
			get
			{
				using (var memoryStream = new MemoryStream())
				{
					ribbon.Toolbar.SaveLayoutToStream(memoryStream);
					return memoryStream.ToArray();
				}
			}
			set
			{
				if (value == null || value.Length == 0)
					return;
				using (var memoryStream = new MemoryStream(value))
				{
					if (memoryStream.Length > 0)
						ribbon.Toolbar.RestoreLayoutFromStream(memoryStream);
				}
			}
		}

		/// <summary>
		/// Finds the navigation panel as the first dock panel whose Tag is a SystemNavigationView.
		/// Reports false when no such panel exists.
		/// </summary>
		public bool AutoHideNavigationViewPanel
		{
			get
			{
				var navigationViewPanel = DocumentManager.DockManager.Panels.FirstOrDefault(p => p.Tag is SystemNavigationView);
				if (navigationViewPanel == null)
					return false;
				return navigationViewPanel.Visibility == DockVisibility.AutoHide;
			}
		}

		/// <summary>
		/// Returns the current width of the same navigation panel, or 0 when there is none.
		/// </summary>
		public int NavigationViewPanelWidth
		{
			get
			{
				var navigationViewPanel = DocumentManager.DockManager.Panels.FirstOrDefault(p => p.Tag is SystemNavigationView);
				if (navigationViewPanel == null)
					return 0;

				return navigationViewPanel.Width;
			}
		}

		/// <summary>
		/// The alarm stack panel is found by comparing its Tag's text, case-sensitively, with
		/// "AlarmStackContainerPanel". A panel with a null Tag is skipped.
		/// </summary>
		public bool AutoHideAlarmStackViewPanel
		{
			get
			{
				var navigationViewPanel = DocumentManager.DockManager.Panels
						.FirstOrDefault(p => p.Tag != null && "AlarmStackContainerPanel".Equals(p.Tag.ToString()));
				if (navigationViewPanel == null)
					return false;
				return navigationViewPanel.Visibility == DockVisibility.AutoHide;
			}
		}

		/// <summary>
		/// Uses the same lookup as the auto-hide check above. Gives 0 when no panel matches.
		/// </summary>
		public int AlarmStackViewPanelHeight
		{
			get
			{
				var navigationViewPanel = DocumentManager.DockManager.Panels
						.FirstOrDefault(p => p.Tag != null && "AlarmStackContainerPanel".Equals(p.Tag.ToString()));
				if (navigationViewPanel == null)
					return 0;
				return navigationViewPanel.Height;
			}
		}

        /// <summary>
        /// The title bar icon comes from ApplicationImages and depends on the license information
        /// passed in.
        /// </summary>
        public virtual void SetTopIcon(LicenseInfo licenseInfo)
		{
			Icon = ApplicationImages.GetIcon(licenseInfo, false);
		}

		/// <summary>
		/// RestartApplicationSafety runs first. Application.Restart then shuts this instance down
		/// and starts a new one.
		/// </summary>
		public void RestartApplication()
		{
			RestartApplicationSafety();
			System.Windows.Forms.Application.Restart();
		}

		/// <summary>
		/// Finds the ribbon page by its Name and does nothing when no page matches. It clears the
		/// SVG image that SetTabWarning may have set, so the bitmap is the image left on the page.
		/// </summary>
		public void SetTabIcon(string tabName, Bitmap icon)
		{
			var findedTabPage = ribbon.Pages.FirstOrDefault(page => page.Name == tabName);

			if (findedTabPage != null)
			{
				findedTabPage.Image = icon;
				findedTabPage.ImageOptions.SvgImage = null;
			}
		}

		/// <summary>
		/// Puts a 16 by 16 warning SVG on the named page. A later SetTabIcon call replaces it.
		/// </summary>
		public void SetTabWarning(string tabName)
		{
			var findedTabPage = ribbon.Pages.FirstOrDefault(page => page.Name == tabName);

			if (findedTabPage != null)
			{
				findedTabPage.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
				findedTabPage.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(Dratara.Application.Services.Images.SystemStatusImages.Warning);
			}
		}

		/// <summary>
		/// The getter checks FullScreen before Minimized, so a ribbon with both set reads as
		/// Hidden. The setter only ever turns flags on. Setting Visible changes nothing, so after
		/// setting Collapsed and then Visible the getter still returns Collapsed.
		/// </summary>
		public RibbonDisplayMode RibbonDisplayMode
		{
			get
			{
				if (ribbon.FullScreen == true)
					return RibbonDisplayMode.Hidden;
				if (ribbon.Minimized == true)
					return RibbonDisplayMode.Collapsed;
				return RibbonDisplayMode.Visible;
			}
			set
			{
				if (value == RibbonDisplayMode.Hidden)
					ribbon.FullScreen = true;
				if (value == RibbonDisplayMode.Collapsed)
					ribbon.Minimized = true;
			}
		}

		/// <summary>
		/// Converts the mute check editor's value to a boolean. It starts as false when the button
		/// is created, meaning not muted.
		/// </summary>
		public bool AlarmNotificationSoundMuted => ConversionHelper.AsBooleanValue(_btnMute.EditValue);

        /// <summary>
        /// Rebuilds the alarm label and its tooltip on the UI thread. Invoke makes the caller wait
        /// until this is done.
        /// </summary>
        public void UpdateAlarmNotificationButton(AlarmNotificationInfo info)
        {
            Invoke(new Action(() =>
            {
                var sb = new StringBuilder();
                // Standard licenses show the unhandled count in the title; for example, a count of
                // 3 gives the count caption followed by ": 3". Every other license type shows the
                // generic alarm states caption.
                var tooltipTitle = info.LicenseInfo.Type != LicenseType.Standard
                    ? Resources.Resources.ALARM_STATES
                    : $"{Resources.Resources.NUMBER_OF_UNHANDLED_ALARMS}: {info.Count}";
                sb.Append(tooltipTitle + Environment.NewLine);
                sb.Append(info.AlarmName + Environment.NewLine);
                sb.Append(Environment.NewLine);
                // The plain text lines are converted into the hypertext form the HTML-enabled
                // tooltip expects.
                var htmlString =Dratara.Infrastructure.Utils.Extensions.StringExtension.ConvertToHypertextRepresentation(sb.ToString());
                // Each update replaces the previous tooltip instead of adding to it.
                _alarmStateTextEdit.SuperTip = new SuperToolTip();
                _alarmStateTextEdit.Appearance.BackColor = info.AlarmColor;
                var superToolTipSetupArgs = new SuperToolTipSetupArgs { AllowHtmlText = DefaultBoolean.True, Contents = { Text = htmlString } };
                if (info.AlarmIcon != null)
                    superToolTipSetupArgs.Contents.Image = info.AlarmIcon;
                // The CCTV preview link is set as the footer here, but a non-empty States list
                // below replaces that footer.
                if (info.CanShowCctvPreview)
                    superToolTipSetupArgs.Footer = new SuperToolTipFooterItem { Text = $"<href={TOOL_TIP_SHOW_CCTV_PREVIEW_LINK_NAME}>{Resources.Resources.SHOW_CCTV_PREVIEW}</href>" };
                if (info.States.Any())
                {
                    ToolTipArrowPositionInfo arrow = null;
                    // The arrow is positioned only when an alarm icon is shown. Otherwise a null
                    // position is passed to the image helper.
                    if (info.AlarmIcon != null)
                    {
                        arrow = new ToolTipArrowPositionInfo(100, 100);
                    }
                    // Each state becomes a link carrying its map id in brackets, and the lines are
                    // joined with <br>. Map id 7, named Floor 1, with 2 devices in alarm gives the
                    // link text Floor 1 followed by ": 2". The id is parsed back out of the
                    // brackets when the link is clicked.
                    var str = string.Join("<br>", Enumerable.Select(info.States, state => $"<href={TOOL_TIP_GO_TO_MAP_LINK_NAME}[{state.MapId}]>{state.MapName}</href>: {state.DevicesInAlarm}"));

                    superToolTipSetupArgs.Footer = new SuperToolTipFooterItem { Text = str, Image = ImageWithArrowHelper.LoadImage(Resources.Resources.arrow, arrow) };
                }
                _alarmStateTextEdit.SuperTip.Setup(superToolTipSetupArgs);
                // The label uses the ribbon's tooltip controller, so its hyperlink clicks reach
                // RibbonTooltipController_HyperlinkClick.
                _alarmStateTextEdit.Edit.ToolTipController = ribbon.ToolTipController;
                // Text is the form's caption here. The alarm name, with its line breaks turned
                // into spaces, becomes the window title and is also shown in the label.
                Text = info.AlarmName.Replace("\n", " ");
                _alarmStateTextEdit.EditValue = Text;
            }));
        }

		/// <summary>
		/// An access control alarm level is checked first and wins over any object type. Otherwise
		/// the image is chosen by object type, and any type not listed returns null.
		/// </summary>
		private DevExpress.Utils.Svg.SvgImage GetImage(Alarm alarm)
        {
            if (alarm.EventLevel == (int)EventLevels.AccessControlAlarm) return ViewServicesCache.SystemImageService["warning_circle"];
            switch (alarm.ObjectType)
            {
                case (int)EventLogAlarmTransactionType.FireProtection:
                case (int)EventLogAlarmTransactionType.UndefinedFireProtectionAlarm:
                    return ViewServicesCache.SystemImageService["fire_protection_system_zone_alarm"];

                case (int)EventLogAlarmTransactionType.AlarmHandled:
                case (int)EventLogAlarmTransactionType.AlarmCreated:
                    return ViewServicesCache.SystemImageService["alarm"];

                case (int)EventLogAlarmTransactionType.AccessDeniedCardNotFound:
                case (int)EventLogAlarmTransactionType.AccessGrantedOpenedTimeout:
                case (int)EventLogAlarmTransactionType.AccessGrantedForcedOpenClosedAgain:
                case (int)EventLogAlarmTransactionType.AccessGrantedForcedOpen:
                    return ViewServicesCache.SystemImageService["access_door_filled_normal"];
                default:
                    return null;
            }
        }

        /// <summary>
        /// Subscribes to ribbon layout changes and builds the alarm groups. A second call would
        /// subscribe the handler again and add another alarm group to every page.
        /// </summary>
        public void ShowAlarmNotificationElements()
        {
            ribbon.CommandLayoutChanged += OnCommandLayoutChanged;
            InitAlarmStatePageGroups();
        }

        /// <summary>
        /// The value comes from the last map link clicked. When the bracket text does not parse,
        /// int.TryParse leaves it at 0.
        /// </summary>
        public int? GetLastGoToActionMapId() { return _lastGoToActionMapId; }

        public void HideCommunicationServerStatusButton()
        {
            btnCommunicationServiceStatus.Visibility = BarItemVisibility.Never;
        }

        public void ShowCommunicationServerStatusButton()
        {
            btnCommunicationServiceStatus.Visibility = BarItemVisibility.Always;
        }


        /// <summary>
        /// The mute button and the alarm label are each created once. The same two items are then
        /// linked into a new group on every ribbon page, so all pages show and update a single
        /// shared pair. The local functions are declared after the calls, which C# allows.
        /// </summary>
        private void InitAlarmStatePageGroups()
        {
            CreateButtonMute();


            CreateButtonAlarmState();
            foreach (RibbonPage page in ribbon.Pages)
            {
                var alarmPageGroup = new RibbonPageGroup
                {
                    Alignment = RibbonPageGroupAlignment.Near,
                    ItemsLayout = RibbonPageGroupItemsLayout.Flow,
                };
                alarmPageGroup.ItemLinks.Add(_btnMute);
                alarmPageGroup.ItemLinks.Add(_alarmStateTextEdit);
                alarmPageGroup.AllowMinimize = false;
                alarmPageGroup.State = RibbonPageGroupState.Expanded;
                alarmPageGroup.AllowTextClipping = true;
                page.Groups.Add(alarmPageGroup);
            }
            // Every page adds its own link to the shared items, so the rule against collapsing in
            // the simplified ribbon is applied to each link.
            _alarmStateTextEdit.Links.ForEach(item => item.AllowCollapseInSimplifiedRibbon = false);
            _btnMute.Links.ForEach(item => item.AllowCollapseInSimplifiedRibbon = false);
            // A check editor serves as the mute toggle: checked shows the mute image and unchecked
            // shows the speaker image. EditValue starts as false, so sound starts unmuted, and
            // each toggle raises the mute changed notification.
            void CreateButtonMute()
            {
                _btnMute = new BarEditItem();
                _repositoryItemButtonEditMute = new RepositoryItemCheckEdit();


                _repositoryItemButtonEditMute.AllowFocused = false;
                _repositoryItemButtonEditMute.Enabled = true;
                _repositoryItemButtonEditMute.AutoHeight = true;
                _repositoryItemButtonEditMute.BorderStyle = BorderStyles.NoBorder;
                _repositoryItemButtonEditMute.CheckStyle = CheckStyles.Style16;
                _repositoryItemButtonEditMute.ImageOptions.SvgImageChecked = SystemImageService["mute_image_key"];
                _repositoryItemButtonEditMute.ImageOptions.SvgImageUnchecked = SystemImageService["speaker_image_key"];



                _btnMute.EditValue = false;
                _btnMute.Edit = _repositoryItemButtonEditMute;
                _btnMute.EditHeight = 32;
                _btnMute.EditWidth = 32;
                _btnMute.EditorPadding = new Padding(4);
                _repositoryItemButtonEditMute.CheckedChanged += RepositoryItemButtonEditMuteCheckedChanged;

            }

            // Builds a bold, centered hypertext label with no border and its own back color, so
            // UpdateAlarmNotificationButton can tint it by alarm color. It also configures the
            // ribbon's shared tooltip controller for HTML text, hyperlink clicks and tooltips that
            // stay open.
            void CreateButtonAlarmState()
            {
                _alarmStateRepositoryItemTextEdit = new RepositoryItemHypertextLabel();
                _alarmStateRepositoryItemTextEdit.AllowFocused = false;




                _alarmStateRepositoryItemTextEdit.Appearance.FontStyleDelta = FontStyle.Bold;
                _alarmStateRepositoryItemTextEdit.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                _alarmStateRepositoryItemTextEdit.BorderStyle = BorderStyles.NoBorder;
                _alarmStateRepositoryItemTextEdit.Appearance.Options.UseBackColor = true;
                _alarmStateRepositoryItemTextEdit.Appearance.Options.UseFont = true;
                _alarmStateRepositoryItemTextEdit.Appearance.Options.UseTextOptions = true;
                _alarmStateRepositoryItemTextEdit.AutoHeight = false;
                _alarmStateRepositoryItemTextEdit.Padding = new Padding(0);



                _alarmStateTextEdit = new BarEditItem();
                _alarmStateTextEdit.EditValue = string.Empty;
                _alarmStateTextEdit.EditHeight = 32;
                _alarmStateTextEdit.EditWidth = 100;
                _alarmStateTextEdit.Appearance.Options.UseTextOptions = true;
                _alarmStateTextEdit.Edit = _alarmStateRepositoryItemTextEdit;
                _alarmStateTextEdit.EditorPadding = new Padding(4);
                _alarmStateTextEdit.SuperTip = new SuperToolTip();
                _alarmStateTextEdit.SuperTip.AllowHtmlText = DefaultBoolean.True;
                _alarmStateTextEdit.SuperTip.FixedTooltipWidth = false;
                _alarmStateTextEdit.SuperTip.MaxWidth = 600;
                _alarmStateTextEdit.Enabled = false;
                // The form-level setting defers to the controller default, and the next line makes
                // that default HTML-enabled.
                ribbon.ToolTipController.SetAllowHtmlText(this, DefaultBoolean.Default);
                ribbon.ToolTipController.AllowHtmlText = true;
                ribbon.ToolTipController.BeforeShow += ToolTipController_BeforeShow;
                ribbon.ToolTipController.HyperlinkClick += RibbonTooltipController_HyperlinkClick;
                ribbon.ToolTipController.ShowShadow = true;
                ribbon.ToolTipController.ShowBeak = true;
            }
        }


		/// <summary>
		/// Keeps tooltips shown through the ribbon's controller open, so the user can reach the
		/// links in the alarm footer. This applies to every tooltip that controller shows, not only
		/// the alarm tooltip.
		/// </summary>
		private void ToolTipController_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            e.AutoHide = false;
        }

        /// <summary>
        /// An exact match with the CCTV link name is checked first. Otherwise a link starting with
        /// the map link name has the text between the brackets parsed straight into
        /// _lastGoToActionMapId; for example, a link ending in [12] stores 12 and then awaits the
        /// go-to-map handler, which can read the id through GetLastGoToActionMapId. When parsing
        /// fails, no navigation happens.
        /// </summary>
        private async void RibbonTooltipController_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            if (e.Link == null)
                return;
            if (TOOL_TIP_SHOW_CCTV_PREVIEW_LINK_NAME.Equals(e.Link))
                OnShowCctvPreviewCommand();
            else if (e.Link.StartsWith(TOOL_TIP_GO_TO_MAP_LINK_NAME))
            {
                if (int.TryParse(e.Link.GetBetween("[", "]"), out _lastGoToActionMapId))
                    await OnGoToSpecifiedMapClicked();
            }
        }

        /// <summary>
        /// Forwards every change of the mute check editor to the mute changed notification.
        /// </summary>
        private void RepositoryItemButtonEditMuteCheckedChanged(object sender, EventArgs e)
        {
            OnAlarmNotificationSoundMuteChanged();
        }

    }
}
