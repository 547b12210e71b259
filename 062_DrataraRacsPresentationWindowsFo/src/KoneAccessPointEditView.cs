/*
 * Edit view for an access point. It loads an AccessPoint entity into DevExpress editors, and the
 * presenter reads the edited values back through getters that query those editors. The
 * failed-attempts-time lookup drives the two lockout editors. Clearing the lookup zeroes and
 * disables them. Choosing a value re-enables them and, only when the previous selection was empty,
 * seeds both with 3. The value -1 in the lookup stands for "no time" and is turned into null on
 * the way out. Many interface members here are empty setters, fixed values or getters that throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Dratara.Application;
using Dratara.Application.Commands;
using Dratara.Domain.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class KoneAccessPointEditView : EditView, IKoneAccessPointEditView
	{
		#region Controls
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.SpinEdit spinMaxFailedAttempts;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
		private DevExpress.XtraEditors.TextEdit txtID;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalInfo;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem itemMaxFailedAttempts;
		private DevExpress.XtraLayout.LayoutControlItem itemRelinquishTime;
		private DevExpress.XtraEditors.SpinEdit spinThreadLevel;
		private DevExpress.XtraLayout.LayoutControlItem itemThreadLevel;
		private DevExpress.XtraEditors.LookUpEdit lueFailedAttemptsTime;
		private DevExpress.XtraLayout.LayoutControlItem itemFailedAttemptsTime;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbLockoutRelinquishTime;
		#endregion

		public KoneAccessPointEditView()
		{
			InitializeComponent();
			// The handler is attached after InitializeComponent because the lookup only exists
			// once that method has created it.
			lueFailedAttemptsTime.EditValueChanged += LueFailedAttemptsTimeEditValueChanged;

		}

		/// <summary>
		/// The previous FailedAttemptsTime seen by the change handler. It lets the handler tell a
		/// first selection, which seeds defaults, from a switch between two real times, which keeps
		/// the user's values.
		/// </summary>
		private int? _failedAttemptsTimeLastValue;
		/// <summary>
		/// Keeps the lockout editors consistent with the lookup. Without a counting time, the
		/// attempt limit and relinquish time are forced to 0 and locked.
		/// </summary>
		private void LueFailedAttemptsTimeEditValueChanged(object sender, EventArgs e)
		{
			// FailedAttemptsTime is null both when the lookup is empty and when it holds -1, so
			// both cases take this branch.
			if (!FailedAttemptsTime.HasValue)
			{
				spinMaxFailedAttempts.EditValue = 0;
				cmbLockoutRelinquishTime.EditValue = 0;
				spinMaxFailedAttempts.Enabled = false;
				cmbLockoutRelinquishTime.Enabled = false;
			}
			else
			{
				// Example: going from no time to 30 writes 3 and 3. Going from 30 to 60 leaves
				// whatever the user had typed.
				if (!_failedAttemptsTimeLastValue.HasValue)
				{
					spinMaxFailedAttempts.EditValue = 3;
					cmbLockoutRelinquishTime.EditValue = 3;
				}
				spinMaxFailedAttempts.Enabled = true;
				cmbLockoutRelinquishTime.Enabled = true;
			}
			// This is stored after both branches, so the next change compares against the value
			// just handled.
			_failedAttemptsTimeLastValue = FailedAttemptsTime;
		}

		#region IEditView Members

		/// <summary>
		/// Adjusts command handling per command code, with extra editor state for editing.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				// For an add, nothing runs, so the base class handling is skipped for this
				// command.
				case (int)Commands.AddCommand:
					break;

				case (int)Commands.EditCommand:
					base.SetCommandState(command, commandState);
					// This runs after the base call, so the ID editor ends up read-only in edit
					// mode whatever the base did.
					txtID.Properties.ReadOnly = true;
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Resets every editor to empty. Setting the lookup to null makes FailedAttemptsTime null.
		/// If the change handler runs, it writes 0 and disables the two lockout editors, and the
		/// next two lines then replace those zeros with null.
		/// </summary>
		public override void ClearControls()
		{
			txtID.Text = string.Empty;
			txtName.Text = string.Empty;
			lueFailedAttemptsTime.EditValue = null;
			cmbLockoutRelinquishTime.EditValue = null;
			spinMaxFailedAttempts.EditValue = null;
			spinThreadLevel.EditValue = null;
			txtDescription.Text = string.Empty;
		}

		/// <summary>
		/// Only these six editors take part in error display. The ID editor is left out.
		/// </summary>
		public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
		{
			ShowErrors(validationResult, txtName, txtDescription, spinThreadLevel, lueFailedAttemptsTime, spinMaxFailedAttempts, cmbLockoutRelinquishTime);
		}

		#endregion

		#region IAccessPointEditView Members

		/// <summary>
		/// Events handler.
		/// </summary>
		IAccessPointEditViewEvents IAccessPointEditView.EventsHandler
		{
			// The explicit interface member routes to the typed EventsHandler below.
			get { return EventsHandler; }
			// A hard cast: a handler that is not an IFullAccessPointEditViewEvents throws
			// InvalidCastException. Null passes through.
			set { EventsHandler = (IFullAccessPointEditViewEvents)value; }
		}

		#endregion

		/// <summary>
		/// Items are bound through the lookup's ValueMember "Value" and DisplayMember "Name", set
		/// in InitializeComponent. Since an entity with no time or a time of 0 is shown as -1, an
		/// item with Value -1 is what lets that case display.
		/// </summary>
		public void FillFailedAttemptsTimeValues(IEnumerable<ParameterValue> values)
		{
			lueFailedAttemptsTime.Properties.DataSource = values;
		}

		public void LockTAScheduleSelection()
		{
		}

		public void LockAuthenticationModeScheduleSelection()
		{
		}

		#region IKoneAccessPointEditView Members

		/// <summary>
		/// Hides the base property with a typed view of the same stored handler. Both getter and
		/// setter go through base.EventsHandler.
		/// </summary>
		public new IFullAccessPointEditViewEvents EventsHandler
		{
			get
			{
				// Throws if the base holds a handler of another type.
				return (IFullAccessPointEditViewEvents)base.EventsHandler;
			}
			set
			{
				base.EventsHandler = value;
			}
		}

		/// <summary>
		/// Delegates to UpdateViewFromEntity. A null entity leaves the editors as they are.
		/// </summary>
		public void FillControls(AccessPoint accessPoint)
		{
			UpdateViewFromEntity(accessPoint);
		}

		public void FillTimeAttendanceModeList(IList<TimeAttendanceMode> timeAttendanceModes)
		{

		}

		public void FillTASchedules(IList<Schedule> schedules)
		{
		}

		public void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies)
		{
		}

		public void FillAuthenticationPolicySchedules(IList<Schedule> schedules)
		{
		}

		public void FillCredentialDataInputs(IList<CredentialDataInput> credentialDataInputs)
		{
		}

		public void FillAccessDirections(IList<ListItem> accessDirections)
		{
		}

		public void FillAuthorizationModes(IList<ListItem> authorizationModes)
		{
		}

		public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
		{
		}

		/// <summary>
		/// The items are added with int values, which LockoutRelinquishTime later reads back as a
		/// nullable int.
		/// </summary>
		public void FillRelinquishTimes(List<ListItem> relinquishTimeValues)
		{
			cmbLockoutRelinquishTime.AddItemsFromListItems(relinquishTimeValues, typeof(int));
		}

		public void MatchViewHeightToDefaultValueEditMode()
		{
			// Shrinks the parent by a fixed 215 pixels on every call. Two calls remove 430, so it
			// is meant to run once.
			Parent.Height = Parent.Height - 215;
		}

		public void HideControlsInDefaultValueEditMode()
		{
			// Hides the whole ID, name and description group.
			groupGeneral.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		public bool PublicZone { get; private set; }

		#endregion

		#region Helper methods

		/// <summary>
		/// Copies entity fields into the editors. The order matters, because setting the lookup can
		/// trigger the change handler.
		/// </summary>
		private void UpdateViewFromEntity(AccessPoint accessPoint)
		{
			if (accessPoint == null)
				return;

			// The ID is shown as text through FormatWith with a single placeholder.
			txtID.Text = "{0}".FormatWith(accessPoint.ID);
			txtName.Text = accessPoint.Name;
			spinThreadLevel.EditValue = accessPoint.ThreadLevel;
			// Example: FailedAttemptsTime null or 0 becomes -1; 30 stays 30.
			lueFailedAttemptsTime.EditValue = accessPoint.FailedAttemptsTime.HasValue && accessPoint.FailedAttemptsTime != 0 ? accessPoint.FailedAttemptsTime : -1;
			// This records the loaded value as the handler's previous value, so a later user
			// selection does not reseed the defaults.
			_failedAttemptsTimeLastValue = FailedAttemptsTime;
			// These are assigned after the lookup, so any defaults the change handler wrote are
			// overwritten with the entity's values.
			spinMaxFailedAttempts.EditValue = accessPoint.MaxFailedAttempts;
			cmbLockoutRelinquishTime.EditValue = accessPoint.LockoutRelinquishTime;
			txtDescription.Text = accessPoint.Description;
		}

		#endregion

		#region IAccessPointEditView Members

		/// <summary>
		/// Gets name of the access point.
		/// </summary>
		public string PointName
		{
			get { return txtName.Text; }
		}

		/// <summary>
		/// Gets accompaniment time in seconds.
		/// </summary>
		public int? AccompanimentTime
		{
			// This always returns 0, whatever the editors hold.
			get { return 0; }
		}

		/// <summary>
		/// Gets verification time in seconds.
		/// </summary>
		public int? VerificationTime
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets System Relinquish Time in seconds.
		/// </summary>
		public int? LockoutRelinquishTime
		{
			get
			{
				// The combo holds int values added by FillRelinquishTimes, or the 0 set by the
				// change handler.
				return cmbLockoutRelinquishTime.EditValue.AsNullableIntValue();
			}
		}

		/// <summary>
		/// Gets maximum number of failed attempts.
		/// </summary>
		public int? MaxFailedAttempts
		{
			get
			{
				// The designer limits the spin editor to integers with a maximum of 9.
				return spinMaxFailedAttempts.EditValue.AsNullableIntValue();
			}
		}

		/// <summary>
		/// Gets attempts counting time in seconds.
		/// </summary>
		public int? FailedAttemptsTime
		{
			get
			{
				var value = lueFailedAttemptsTime.EditValue.AsNullableIntValue();
				// This reverses the mapping in UpdateViewFromEntity. An entity time of 0 is shown
				// as -1 and comes back here as null.
				return value == -1 ? null : value;
			}
		}

		/// <summary>
		/// Gets thread level.
		/// </summary>
		public byte? ThreadLevel
		{
			// The spin editor is set up for integers from 1 to 99 with a default of 1, so the
			// value fits a byte.
			get { return spinThreadLevel.EditValue.AsNullableByteValue(); }
		}

		/// <summary>
		/// Gets indication that access point should check if the occupancy is not greater than specified in building properties.
		/// </summary>
		public bool OccupancyUpperLimitEnforced
		{
			// Each getter below that throws NotSupportedException must not be read for this view.
			// A caller that reads it gets the exception.
			get { throw new NotSupportedException(); }
		}

		/// <summary>
		/// Gets indication that access point should check if the occupancy is not lower than specified in building properties.
		/// </summary>
		public bool OccupancyLowerLimitEnforced
		{
			get { throw new NotSupportedException(); }
		}

		/// <summary>
		/// Gets indication that access point should adjust occupancy counter if unexpected crossing event occurs.
		/// </summary>
		public bool OccupancyCountAdjust
		{
			get { throw new NotSupportedException(); }
		}

		/// <summary>
		/// Gets indication that Time Attendance event should be generated also when accepting True APB Event when Door remains opened.
		/// </summary>
		public bool AcceptTrueAPBWhenDoorRemainOpen
		{
			get { throw new NotSupportedException(); }
		}

		/// <summary>
		/// Gets a default time attendance mode identifier.
		/// </summary>
		public int? DefaultTimeAttendanceModeId
		{
			get { throw new NotSupportedException(); }
		}

		/// <summary>
		/// Gets a time attendance schedule identifier.
		/// </summary>
		public int? TimeAttendanceScheduleId
		{
			get { throw new NotSupportedException(); }
		}

		/// <summary>
		/// Gets message which will be displayed on the lcd screen
		/// </summary>
		public string LcdMessage { get; private set; }

		/// <summary>
		/// Gets keypad shortcut.
		/// </summary>
		public short KeypadShortcut { get; private set; }

		/// <summary>
		/// Gets a description.
		/// </summary>
		public string Description
		{
			get { return txtDescription.Text; }
		}

		/// <summary>
		/// Gets a authentication policy schedule identifier.
		/// </summary>
		public int? AuthenticationPolicyScheduleId { get { throw new NotSupportedException(); } }

		/// <summary>
		/// Gets indication that access point should automatically register Time Attendance (Off/On).
		/// </summary>
		public bool AutomaticallyRegisterTALoginUponPhysicalAccess { get { throw new NotSupportedException(); } }

		/// <summary>
		/// Gets indication that access point should cancel DoorOpenTooLong signalisation after access is granted.
		/// </summary>
		public bool CancelDoorOpenTooLongSignalisationAfterAccessGranted { get { throw new NotSupportedException(); } }

		/// <summary>
		/// Gets indication that access point should cancel ForcedEntry signalisation after access is granted.
		/// </summary>
		public bool CancelForcedEntrySignalisationAfterAccessGranted { get { throw new NotSupportedException(); } }

		/// <summary>
		/// Gets indication that access point should accept 'two users' as a valid access.
		/// </summary>
		public bool TwoUsers { get { throw new NotSupportedException(); } }

		/// <summary>
		/// Gets indication that access point should force Access Denied event instead of outgoing random check event.
		/// </summary>
		public bool DenyOnRandomCheck { get { throw new NotSupportedException(); } }

		/// <summary>
		/// Gets indication that access point should not log access granted event before the door was opened.
		/// </summary>
		public bool AccessGrantedRequiresDoorOpening { get { throw new NotSupportedException(); } }

		/// <summary>
		/// Gets access direction.
		/// </summary>
		public byte AccessDirection { get { throw new NotSupportedException(); } }

		/// <summary>
		/// Gets card holder identifier for access point with card inserted in reader.
		/// </summary>
		public int? CredentialDataInputCardHolderId { get { throw new NotSupportedException(); } }

		/// <summary>
		/// Gets authorization mode
		/// </summary>
		public byte AuthorizationMode { get; private set; }

		/// <summary>
		/// Gets time (in seconds) for the device to accept access request is accepted.
		/// </summary>
		public byte TimeForApproval { get; private set; }

		/// <summary>
		/// Gets time (in seconds) for the device to accept access request is refused.
		/// </summary>
		public byte TimeForRefusal { get; private set; }

		/// <summary>
		/// Gets signalization priority.
		/// </summary>
		public byte BuzzerSignalizationPriority { get; private set; }

		/// <summary>
		/// Gets a default authentication policy identifier.
		/// </summary>
		public int? DefaultAuthenticationPolicyId { get { throw new NotSupportedException(); } }

		#endregion

		#region Events and event raisers

		public void OnTestCommand()
		{
			// Does nothing when no events handler has been set.
			EventsHandler?.OnTestCommand();
		}

		#endregion

		#region ILocalizableView Members

		/// <summary>
		/// Sets both the caption and the text shown in the layout customization form.
		/// </summary>
		public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }

		/// <summary>
		/// The value is stored but not shown by any editor in this view.
		/// </summary>
		public string LabelLcdMessage { private get; set; }

		public string LabelKeypadShortcut { private get; set; }

		public string LabelDescription { set { itemDescription.Text = value; } }

		/// <summary>
		/// Empty setters like this one accept the label and discard it, since the view has no
		/// matching control.
		/// </summary>
		public string LabelDefaultAuthenticationPolicy { set { } }

		public string LabelAuthenticationPolicySchedule { set { } }

		public string LabelDefaultTimeAttendanceMode { set { } }

		public string LabelTimeAttendanceModeSchedule { set { } }

		public string LabelTASchedule { set { } }

		public string LabelVerificationTime { set { } }

		public string LabelLockoutRelinquishTime { set { itemRelinquishTime.Text = itemRelinquishTime.CustomizationFormText = value; } }

		public string LabelMaxFailedAttempts { set { itemMaxFailedAttempts.Text = itemMaxFailedAttempts.CustomizationFormText = value; } }

		public string LabelFailedAttemptsTime { set { itemFailedAttemptsTime.Text = itemFailedAttemptsTime.CustomizationFormText = value; } }

		public string LabelThreadLevel { set { itemThreadLevel.Text = itemThreadLevel.CustomizationFormText = value; } }

		public string LabelAccompanimentTime { set { } }

		public string LabelOccupancyLowerLimitEnforced { set { } }

		public string LabelOccupancyUpperLimitEnforced { set { } }

		public string LabelOccupancyCountAdjust { set { } }

		public string LabelAcceptTrueAPBWhenDoorRemainOpen { set { } }

		/// <summary>
		/// Renames the only tab page, which holds the thread level, attempt time, attempt limit and
		/// relinquish time editors.
		/// </summary>
		public string GroupOptionsText { set { groupAdditionalInfo.Text = value; } }

		public string LabelDefaultTimeAttendanceModeNullText { set { } }

		public string LabelTAScheduleNullText { set { } }

		public string LabelDefaultAuthenticationPolicyNullText { set { } }

		public string LabelAuthenticationModeScheduleNullText { set { } }

		public string LabelCancelDoorOpenTooLongSignalisationAfterAccessGranted { set { } }

		public string LabelCancelForcedEntrySignalisationAfterAccessGranted { set { } }

		public string LabelTwoUsers { set { } }

		public string LabelDenyOnRandomCheck { set { } }

		public string LabelAccessGrantedRequiresDoorOpening { set { } }

		public string GroupZonesText { set { } }

		public string ZoneToNoneText { get; set; }

		public string ZoneFromNoneText { get; set; }

		public string InternalZoneNoneText { get; set; }

		public string AlarmZoneNoneText { get; set; }

		public string NullFailedAttemptsTimeText { get; set; }

		public string LabelCardInserted { set { } }

		public string LabelPublicZone { set { } }

		public string LueCredentialDataInputCardHolderButtonClear { set { } }

		public string LabelAutomaticallyRegisterTALoginUponPhysicalAccess { set { } }

		public string LabelZoneTo { set { } }

		public string LabelZoneFrom { set { } }

		public string LabelInternalZone { set { } }

		public string LabelAlarmZone { set { } }

		/// <summary>
		/// Sets both the caption and the customization text of the ID, name and description group.
		/// </summary>
		public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }

		public string GroupAuthenticationSettingsText { set { } }

		public string GroupAuthorizationModeText { private get; set; }

		public string GroupTimeAttendanceSettingsText { set { } }

		public string GroupAuthenticationPolicySettingsText { set { } }

		public string GroupOccupancySettingsText { set { } }

		public string LuesButtonClear { set
		{
		} }

		public string LueTaSchedulButtonClear { set
		{
		} }

		public string ComboBoxDefaultAuthenticationPolicyColumnNameCaption
		{
			set { }
		}

		public string ComboBoxAuthenticationPolicyScheduleColumnNameCaption
		{
			set { }
		}

		public string ComboBoxDefaultTimeAttendanceModeColumnNameCaption
		{
			set { }
		}

		public string ComboBoxDefaultTimeAttendanceModeColumnCodeCaption
		{
			set { }
		}

		public string ComboBoxTimeAttendanceScheduleColumnNameCaption
		{
			set { }
		}

		public string ComboBoxCredentialDataInputCardHolderColumnNameCaption
		{
			set { }
		}

		public string LabelAccessDirection { set { } }

		public string LabelCredentialDataInputCardHolder { set { } }

		public string ComboBoxCredentialDataInputCardHolderNullText { set { } }

		public string NoneText { get; set; }

		public string LabelAuthorizationMode { private get; set; }

		public string LabelTimeForApproval { private get; set; }

		public string LabelTimeForRefusal { private get; set; }

		public string LabelBuzzerSignalizationPriority { private get; set; }
		#endregion

		#region Initialize Components.

		/// <summary>
		/// Disposes the designer container when disposing managed resources, then defers to the
		/// base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Builds the layout. The general group (ID, name, description) sits above a one-tab group
		/// holding thread level, failed-attempts time, max attempts and relinquish time. The lookup
		/// shows the "Name" column and stores the "Value" member. Max attempts is an integer spin
		/// capped at 9 with a default of 0. The relinquish combo starts at 0 and fires its change
		/// event in buffered mode. Each editable control's Tag matches the name of the property
		/// that reads it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneAccessPointEditView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.lueFailedAttemptsTime = new DevExpress.XtraEditors.LookUpEdit();
			this.spinThreadLevel = new DevExpress.XtraEditors.SpinEdit();
			this.txtID = new DevExpress.XtraEditors.TextEdit();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.spinMaxFailedAttempts = new DevExpress.XtraEditors.SpinEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
			this.groupAdditionalInfo = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemMaxFailedAttempts = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemRelinquishTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemThreadLevel = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemFailedAttemptsTime = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.cmbLockoutRelinquishTime = new DevExpress.XtraEditors.ImageComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueFailedAttemptsTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinThreadLevel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinMaxFailedAttempts.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupAdditionalInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLockoutRelinquishTime.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(322, 2);
			// 
			// btnCancel
			// 
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(412, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 342);
			this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
			this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Appearance.Options.UseBackColor = true;
			this.lblError.Appearance.Options.UseForeColor = true;
			this.lblError.Appearance.Options.UseImage = true;
			this.lblError.Appearance.Options.UseImageAlign = true;
			this.lblError.Appearance.Options.UseImageIndex = true;
			this.lblError.Appearance.Options.UseImageList = true;
			this.lblError.Size = new System.Drawing.Size(500, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.lueFailedAttemptsTime);
			this.layoutControl2.Controls.Add(this.spinThreadLevel);
			this.layoutControl2.Controls.Add(this.txtID);
			this.layoutControl2.Controls.Add(this.txtDescription);
			this.layoutControl2.Controls.Add(this.txtName);
			this.layoutControl2.Controls.Add(this.spinMaxFailedAttempts);
			this.layoutControl2.Controls.Add(this.cmbLockoutRelinquishTime);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(500, 322);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// lueFailedAttemptsTime
			// 
			this.controlIdExtender.SetControlId(this.lueFailedAttemptsTime, null);
			this.lueFailedAttemptsTime.Location = new System.Drawing.Point(147, 230);
			this.lueFailedAttemptsTime.Name = "lueFailedAttemptsTime";
			this.lueFailedAttemptsTime.Properties.Appearance.Options.UseTextOptions = true;
			this.lueFailedAttemptsTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lueFailedAttemptsTime.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
			this.lueFailedAttemptsTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueFailedAttemptsTime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
			this.lueFailedAttemptsTime.Properties.DisplayMember = "Name";
			this.lueFailedAttemptsTime.Properties.ShowHeader = false;
			this.lueFailedAttemptsTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lueFailedAttemptsTime.Properties.ValueMember = "Value";
			this.lueFailedAttemptsTime.Size = new System.Drawing.Size(337, 20);
			this.lueFailedAttemptsTime.StyleController = this.layoutControl2;
			this.lueFailedAttemptsTime.TabIndex = 72;
			this.lueFailedAttemptsTime.Tag = "FailedAttemptsTime";
			// 
			// spinThreadLevel
			// 
			this.controlIdExtender.SetControlId(this.spinThreadLevel, null);
			this.spinThreadLevel.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinThreadLevel.Location = new System.Drawing.Point(147, 202);
			this.spinThreadLevel.Name = "spinThreadLevel";
			this.spinThreadLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinThreadLevel.Properties.IsFloatValue = false;
			this.spinThreadLevel.Properties.Mask.EditMask = "N00";
			this.spinThreadLevel.Properties.MaxLength = 2;
			this.spinThreadLevel.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.spinThreadLevel.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinThreadLevel.Size = new System.Drawing.Size(337, 20);
			this.spinThreadLevel.StyleController = this.layoutControl2;
			this.spinThreadLevel.TabIndex = 70;
			this.spinThreadLevel.Tag = "ThreadLevel";
			// 
			// txtID
			// 
			this.controlIdExtender.SetControlId(this.txtID, "ID");
			this.txtID.Location = new System.Drawing.Point(83, 25);
			this.txtID.Name = "txtID";
			this.txtID.Properties.ReadOnly = true;
			this.txtID.Size = new System.Drawing.Size(410, 20);
			this.txtID.StyleController = this.layoutControl2;
			this.txtID.TabIndex = 47;
			// 
			// txtDescription
			// 
			this.controlIdExtender.SetControlId(this.txtDescription, null);
			this.txtDescription.Location = new System.Drawing.Point(83, 81);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(410, 76);
			this.txtDescription.StyleController = this.layoutControl2;
			this.txtDescription.TabIndex = 46;
			this.txtDescription.Tag = "Description";
			// 
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, "Name");
			this.txtName.Location = new System.Drawing.Point(83, 53);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(410, 20);
			this.txtName.StyleController = this.layoutControl2;
			this.txtName.TabIndex = 42;
			this.txtName.Tag = "Name";
			// 
			// spinMaxFailedAttempts
			// 
			this.controlIdExtender.SetControlId(this.spinMaxFailedAttempts, null);
			this.spinMaxFailedAttempts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinMaxFailedAttempts.Location = new System.Drawing.Point(147, 258);
			this.spinMaxFailedAttempts.Name = "spinMaxFailedAttempts";
			this.spinMaxFailedAttempts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinMaxFailedAttempts.Properties.IsFloatValue = false;
			this.spinMaxFailedAttempts.Properties.Mask.EditMask = "N00";
			this.spinMaxFailedAttempts.Properties.MaxLength = 4;
			this.spinMaxFailedAttempts.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.spinMaxFailedAttempts.Size = new System.Drawing.Size(337, 20);
			this.spinMaxFailedAttempts.StyleController = this.layoutControl2;
			this.spinMaxFailedAttempts.TabIndex = 27;
			this.spinMaxFailedAttempts.Tag = "MaxFailedAttempts";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.tabbedControlGroup2});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(500, 322);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// groupGeneral
			// 
			this.groupGeneral.CustomizationFormText = "General";
			this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.itemDescription,
            this.itemName});
			this.groupGeneral.Location = new System.Drawing.Point(0, 0);
			this.groupGeneral.Name = "groupGeneral";
			this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
			this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupGeneral.Size = new System.Drawing.Size(500, 164);
			this.groupGeneral.Text = "General";
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlItem12.Control = this.txtID;
			this.layoutControlItem12.CustomizationFormText = "ID:";
			this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem12.Size = new System.Drawing.Size(494, 28);
			this.layoutControlItem12.Text = "ID:";
			this.layoutControlItem12.TextSize = new System.Drawing.Size(73, 13);
			// 
			// itemDescription
			// 
			this.itemDescription.Control = this.txtDescription;
			this.itemDescription.CustomizationFormText = "itemDescription";
			this.itemDescription.Location = new System.Drawing.Point(0, 56);
			this.itemDescription.Name = "itemDescription";
			this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDescription.Size = new System.Drawing.Size(494, 84);
			this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.CustomizationFormText = "Name:";
			this.itemName.Location = new System.Drawing.Point(0, 28);
			this.itemName.Name = "itemName";
			this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemName.Size = new System.Drawing.Size(494, 28);
			this.itemName.Text = "Name:";
			this.itemName.TextSize = new System.Drawing.Size(73, 13);
			// 
			// tabbedControlGroup2
			// 
			this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
			this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 164);
			this.tabbedControlGroup2.Name = "tabbedControlGroup2";
			this.tabbedControlGroup2.SelectedTabPage = this.groupAdditionalInfo;
			this.tabbedControlGroup2.SelectedTabPageIndex = 0;
			this.tabbedControlGroup2.Size = new System.Drawing.Size(500, 158);
			this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAdditionalInfo});
			// 
			// groupAdditionalInfo
			// 
			this.groupAdditionalInfo.CustomizationFormText = "Additional information";
			this.groupAdditionalInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
			this.groupAdditionalInfo.Location = new System.Drawing.Point(0, 0);
			this.groupAdditionalInfo.Name = "groupAdditionalInfo";
			this.groupAdditionalInfo.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
			this.groupAdditionalInfo.Size = new System.Drawing.Size(476, 112);
			this.groupAdditionalInfo.Text = "Additional information";
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemMaxFailedAttempts,
            this.itemRelinquishTime,
            this.itemThreadLevel,
            this.itemFailedAttemptsTime});
			this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.CustomSize;
			this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup3.ShowInCustomizationForm = false;
			this.layoutControlGroup3.Size = new System.Drawing.Size(476, 112);
			// 
			// itemMaxFailedAttempts
			// 
			this.itemMaxFailedAttempts.Control = this.spinMaxFailedAttempts;
			this.itemMaxFailedAttempts.CustomizationFormText = "Max failed attempts:";
			this.itemMaxFailedAttempts.Location = new System.Drawing.Point(0, 56);
			this.itemMaxFailedAttempts.Name = "itemMaxFailedAttempts";
			this.itemMaxFailedAttempts.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemMaxFailedAttempts.Size = new System.Drawing.Size(476, 28);
			this.itemMaxFailedAttempts.Text = "Max failed attempts:";
			this.itemMaxFailedAttempts.TextSize = new System.Drawing.Size(128, 13);
			// 
			// itemRelinquishTime
			// 
			this.itemRelinquishTime.Control = this.cmbLockoutRelinquishTime;
			this.itemRelinquishTime.CustomizationFormText = "Lockout relinquish time [s]:";
			this.itemRelinquishTime.Location = new System.Drawing.Point(0, 84);
			this.itemRelinquishTime.Name = "itemRelinquishTime";
			this.itemRelinquishTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemRelinquishTime.Size = new System.Drawing.Size(476, 28);
			this.itemRelinquishTime.Text = "Lockout relinquish time [s]:";
			this.itemRelinquishTime.TextSize = new System.Drawing.Size(128, 13);
			// 
			// itemThreadLevel
			// 
			this.itemThreadLevel.Control = this.spinThreadLevel;
			this.itemThreadLevel.CustomizationFormText = "itemThreadLevel";
			this.itemThreadLevel.Location = new System.Drawing.Point(0, 0);
			this.itemThreadLevel.Name = "itemThreadLevel";
			this.itemThreadLevel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemThreadLevel.Size = new System.Drawing.Size(476, 28);
			this.itemThreadLevel.TextSize = new System.Drawing.Size(128, 13);
			// 
			// itemFailedAttemptsTime
			// 
			this.itemFailedAttemptsTime.Control = this.lueFailedAttemptsTime;
			this.itemFailedAttemptsTime.CustomizationFormText = "itemFailedAttemptsTime";
			this.itemFailedAttemptsTime.Location = new System.Drawing.Point(0, 28);
			this.itemFailedAttemptsTime.Name = "itemFailedAttemptsTime";
			this.itemFailedAttemptsTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemFailedAttemptsTime.Size = new System.Drawing.Size(476, 28);
			this.itemFailedAttemptsTime.TextSize = new System.Drawing.Size(128, 13);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 20);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 20);
			// 
			// cmbLockoutRelinquishTime
			// 
			this.controlIdExtender.SetControlId(this.cmbLockoutRelinquishTime, null);
			this.cmbLockoutRelinquishTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.cmbLockoutRelinquishTime.Location = new System.Drawing.Point(147, 286);
			this.cmbLockoutRelinquishTime.Name = "cmbLockoutRelinquishTime";
			this.cmbLockoutRelinquishTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.cmbLockoutRelinquishTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.cmbLockoutRelinquishTime.Properties.MaxLength = 4;
			this.cmbLockoutRelinquishTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbLockoutRelinquishTime.Size = new System.Drawing.Size(337, 20);
			this.cmbLockoutRelinquishTime.StyleController = this.layoutControl2;
			this.cmbLockoutRelinquishTime.TabIndex = 26;
			this.cmbLockoutRelinquishTime.Tag = "LockoutRelinquishTime";
			// 
			// KoneAccessPointEditView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "KoneAccessPointEditView";
			this.Size = new System.Drawing.Size(500, 370);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lueFailedAttemptsTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinThreadLevel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinMaxFailedAttempts.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupAdditionalInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLockoutRelinquishTime.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
