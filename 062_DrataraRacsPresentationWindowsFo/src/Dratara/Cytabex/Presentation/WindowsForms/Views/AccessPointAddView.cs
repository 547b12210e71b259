/*
 * Builds and drives a DevExpress data-entry form for an access point. A fixed General group sits
 * above a tabbed group with five pages, and the Load handler opens the authentication page first.
 * The caller fills the lookups through the Fill* methods, pushes an existing AccessPoint in
 * through SetDefaultValues, sets localized captions through the write-only Label*, Group* and
 * ComboBox* properties, and reads user input back through the read-only getters, which convert raw
 * editor values with ConversionHelper. Change handlers wired in the constructor keep dependent
 * editors consistent: the occupancy checkboxes, the door-opening and two-user pair, and the
 * failed-attempts lookup with its two follow-on fields. _failedAttemptsTimeLastValue is shared
 * between SetDefaultValues and the failed-attempts handler so that defaults are seeded only on a
 * transition from none to a value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Domain.Common;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
  /// <summary>
  /// Implements both the view interface and its events interface. The base AddView supplies btnOK,
  /// btnCancel, layoutControlBase, lblError, errorProvider and controlIdExtender, which
  /// InitializeComponent configures without declaring them.
  /// </summary>
  public class AccessPointAddView : AddView, IFullAccessPointAddView, IFullAccessPointAddViewEvents
  {
    /// <summary>
    /// Previous FailedAttemptsTime. A null value means no time was selected, and the handler seeds
    /// the follow-on fields with 3 only when this is null and the new value is not.
    /// </summary>
    private int? _failedAttemptsTimeLastValue;
    /// <summary>
    /// Container created in InitializeComponent and disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.MemoEdit txtDescription;
    private DevExpress.XtraEditors.SpinEdit spinThreadLevel;
    private DevExpress.XtraEditors.SpinEdit spinMaxFailedAttempts;
    private DevExpress.XtraLayout.LayoutControlItem itemDescription;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    private DevExpress.XtraEditors.CheckEdit chkOccupancyCountAdjust;
    private DevExpress.XtraEditors.CheckEdit chkOccupancyUpperLimitEnforced;
    private DevExpress.XtraEditors.CheckEdit chkOccupancyLowerLimitEnforced;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraLayout.LayoutControlItem itemName;
    private DevExpress.XtraEditors.LookUpEdit lueTaSchedule;
    private DevExpress.XtraEditors.LookUpEdit lueDefaultTaMode;
    private DevExpress.XtraLayout.LayoutControlItem itemDefaultTAMode;
    private DevExpress.XtraLayout.LayoutControlItem itemTASchedule;
    private DevExpress.XtraLayout.LayoutControlGroup groupTimeAttendanceSettings;
    private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
    private DevExpress.XtraEditors.LookUpEdit lueDefaultAuthenticationMode;
    private DevExpress.XtraEditors.LookUpEdit lueAuthenticationModeSchedule;
    private DevExpress.XtraEditors.CheckEdit checkAutomaticallyRegisterTALoginUponPhysicalAccess;
    private DevExpress.XtraLayout.LayoutControlItem itemAutomaticallyRegisterTALoginUponPhysicalAccess;
    private DevExpress.XtraEditors.CheckEdit checkCancelDoorOpenTooLongSignalizationAfterAccessGranted;
    private DevExpress.XtraEditors.CheckEdit checkCancelForcedEntrySignalizationAfterAccessGranted;
    private DevExpress.XtraLayout.LayoutControlGroup groupZones;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
    private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationSettings;
    private DevExpress.XtraLayout.LayoutControlGroup groupAdvancedOptions;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlItem itemCancelDoorOpenToLongSignalizationAfterAccessGranted;
    private DevExpress.XtraLayout.LayoutControlItem itemCancelForcedEntrySignalizationAfterAccessGranted;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraLayout.LayoutControlItem itemThreadLevel;
    private DevExpress.XtraLayout.LayoutControlItem itemMaxFailedAttempts;
    private DevExpress.XtraLayout.LayoutControlItem itemRelinquishTime;
    private DevExpress.XtraLayout.LayoutControlItem itemOccupancyCountAdjust;
    private DevExpress.XtraLayout.LayoutControlItem itemOccupanycLowerLimitEnforced;
    private DevExpress.XtraLayout.LayoutControlItem itemOccupancyUpperLimitEnforced;
    /// <summary>
    /// Its lookup rows expose Name for display and Value as the stored value. A Value of -1 is read
    /// back as "no failed-attempts time".
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit lueFailedAttemptsTime;
    private DevExpress.XtraLayout.LayoutControlItem itemFailedAttemptsTime;
    private DevExpress.XtraEditors.CheckEdit checkAccessGrantedRequiresDoorOpening;
    private DevExpress.XtraLayout.LayoutControlItem itemAccessGrantedRequiresDoorOpening;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbAccessDirection;
    private DevExpress.XtraLayout.LayoutControlItem itemAccessDirection;
    private DevExpress.XtraLayout.LayoutControlItem itemAuthenticationModeSchedule;
    private DevExpress.XtraLayout.LayoutControlItem itemDefaultAuthenticationMode;
    private DevExpress.XtraEditors.SpinEdit spinTimeForRefusal;
    private DevExpress.XtraEditors.SpinEdit spinTimeForApproval;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbAuthorizationMode;
    private DevExpress.XtraLayout.LayoutControlGroup groupAuthorizationSettings;
    private DevExpress.XtraLayout.LayoutControlItem itemAuthorizationMode;
    private DevExpress.XtraLayout.LayoutControlItem itemTimeForApproval;
    private DevExpress.XtraLayout.LayoutControlItem itemTimeForRefusal;
    private DevExpress.XtraEditors.SpinEdit spinBuzzerSignalizationPriority;
    private DevExpress.XtraLayout.LayoutControlItem itemBuzzerSignalizationPriority;
    private DevExpress.XtraEditors.TextEdit txtLcdMessage;
    private DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
    private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
    private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
    private DevExpress.XtraEditors.CheckEdit checkEditTwoUsers;
    private DevExpress.XtraLayout.LayoutControlItem itemTwoUsers;
    private DevExpress.XtraEditors.CheckEdit checkEditDenyOnRandomCheck;
    private DevExpress.XtraLayout.LayoutControlItem itemDenyOnRandomCheck;
    /// <summary>
    /// Holds relinquish-time items added by FillRelinquishTimes, and is read back through
    /// LockoutRelinquishTime as a nullable int.
    /// </summary>
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbLockoutRelinquishTime;
    private DevExpress.XtraEditors.CheckEdit chkAcceptTrueAPBWhenDoorRemainOpen;
    private DevExpress.XtraLayout.LayoutControlItem itemAcceptTrueAPBWhenDoorRemainOpen;

    /// <summary>
    /// InitializeComponent must run before any subscription, because every handler below attaches
    /// to controls it creates.
    /// </summary>
    public AccessPointAddView()
    {
      InitializeComponent();
      // The designer leaves the advanced options page selected, so the Load handler switches to
      // the authentication page when the form first loads.
      Load += AccessPointAddViewLoad;

      // All three occupancy checkboxes share one handler, which reads the state of all three boxes
      // rather than the sender.
      chkOccupancyCountAdjust.CheckedChanged += ChkOccupancyCountAdjustCheckedChanged;
      chkOccupancyLowerLimitEnforced.CheckedChanged += ChkOccupancyCountAdjustCheckedChanged;
      chkOccupancyUpperLimitEnforced.CheckedChanged += ChkOccupancyCountAdjustCheckedChanged;
      // Subscribes to CheckStateChanged rather than CheckedChanged. The handler reads only
      // Checked.
      checkAccessGrantedRequiresDoorOpening.CheckStateChanged += ChkAccessGrantedRequiresDoorOpeningCheckedChanged;
      checkEditTwoUsers.CheckedChanged += ChkTwoUsersCheckedChanged;
      // Keeps the max-attempts and relinquish-time editors in step with whether a failed-attempts
      // time is chosen.
      lueFailedAttemptsTime.EditValueChanged += LueFailedAttemptsTimeOnEditValueChanged;
    }

    private void AccessPointAddViewLoad(object sender, EventArgs e)
    {
      tabbedControlGroup2.SelectedTabPage = groupAuthenticationSettings;
    }

    /// <summary>
    /// Enforces that a limit can be enforced only while count adjust is on. Count adjust is locked
    /// on while either limit is checked, and the limits are disabled and cleared while it is off.
    /// </summary>
    private void ChkOccupancyCountAdjustCheckedChanged(object sender, EventArgs e)
    {
      // Unchecking count adjust while a limit is still checked is reverted. Count adjust is set
      // back to Checked and disabled.
      if(chkOccupancyCountAdjust.CheckState == CheckState.Unchecked)
      {
        if (chkOccupancyLowerLimitEnforced.Checked || chkOccupancyUpperLimitEnforced.Checked)
        {
          chkOccupancyCountAdjust.Enabled = false;
          // The assignment changes Checked and so re-raises CheckedChanged. The nested call takes
          // the Checked branch below, and the return keeps this outer call from acting on the
          // stale Unchecked state.
          chkOccupancyCountAdjust.CheckState = CheckState.Checked;
          return;
        }
      }

      if (chkOccupancyCountAdjust.CheckState == CheckState.Checked)
      {
        // Example: lower limit checked and upper unchecked gives Enabled = false. Count adjust
        // becomes editable again only after both limits are cleared.
        chkOccupancyCountAdjust.Enabled = !chkOccupancyLowerLimitEnforced.Checked && !chkOccupancyUpperLimitEnforced.Checked;

        chkOccupancyLowerLimitEnforced.Enabled = true;
        chkOccupancyUpperLimitEnforced.Enabled = true;
      }
      else if (chkOccupancyCountAdjust.CheckState == CheckState.Unchecked)
      {
        // Because of the early return above, neither limit is checked when this branch runs. The
        // condition therefore holds, and both limits end up disabled and unchecked.
        if (!chkOccupancyLowerLimitEnforced.Checked || !chkOccupancyUpperLimitEnforced.Checked)
        {
          chkOccupancyLowerLimitEnforced.Enabled = false;
          chkOccupancyUpperLimitEnforced.Enabled = false;

          chkOccupancyLowerLimitEnforced.CheckState = CheckState.Unchecked;
          chkOccupancyUpperLimitEnforced.CheckState = CheckState.Unchecked;
        }
      }
    }

    /// <summary>
    /// Door opening and two users exclude each other, because each disables the other when checked.
    /// The APB option is editable only while door opening is checked.
    /// </summary>
    private void ChkAccessGrantedRequiresDoorOpeningCheckedChanged(object sender, EventArgs e)
    {
      if (checkAccessGrantedRequiresDoorOpening.Checked)
      {
        checkEditTwoUsers.Enabled = false;
        chkAcceptTrueAPBWhenDoorRemainOpen.Enabled = true;
      }
      else
      {
        checkEditTwoUsers.Enabled = true;
        chkAcceptTrueAPBWhenDoorRemainOpen.Enabled = false;
        // Clearing APB when door opening is turned off keeps AcceptTrueAPBWhenDoorRemainOpen from
        // reporting true without it.
        chkAcceptTrueAPBWhenDoorRemainOpen.Checked = false;
      }
    }

    /// <summary>
    /// Mirror of the door-opening handler. While two users is checked, the door-opening box cannot
    /// be changed.
    /// </summary>
    private void ChkTwoUsersCheckedChanged(object sender, EventArgs e)
    {
      if (checkEditTwoUsers.Checked)
      {
        checkAccessGrantedRequiresDoorOpening.Enabled = false;
      }
      else
      {
        checkAccessGrantedRequiresDoorOpening.Enabled = true;
      }
    }

    /// <summary>
    /// Example with the previous value null: choosing a time seeds 3 and 3. Changing from one time
    /// to another keeps whatever the user entered. Choosing the -1 entry, or clearing the lookup,
    /// zeroes and disables both fields.
    /// </summary>
    private void LueFailedAttemptsTimeOnEditValueChanged(object sender, EventArgs eventArgs)
    {
      // FailedAttemptsTime maps both null and the -1 entry to null, so either one takes this
      // branch.
      if (!FailedAttemptsTime.HasValue)
      {
        spinMaxFailedAttempts.EditValue = 0;
        cmbLockoutRelinquishTime.EditValue = 0;
        spinMaxFailedAttempts.Enabled = false;
        cmbLockoutRelinquishTime.Enabled = false;
      }
      else
      {
        // Seeds defaults only on the none-to-value transition, so the user's numbers survive a
        // switch between two real times.
        if (!_failedAttemptsTimeLastValue.HasValue)
        {
          spinMaxFailedAttempts.EditValue = 3;
          cmbLockoutRelinquishTime.EditValue = 3;
        }
        spinMaxFailedAttempts.Enabled = true;
        cmbLockoutRelinquishTime.Enabled = true;
      }

      // Must run after the branches, so the next change compares against the value just applied.
      _failedAttemptsTimeLastValue = FailedAttemptsTime;
    }

    /// <summary>
    /// SelectionLength equal to Text.Length means the whole text is selected, which is also true
    /// for empty text with nothing selected. In that case Backspace or Delete nulls
    /// lueDefaultAuthenticationMode.
    /// </summary>
    private void LueAuthenticationModeScheduleKeyDown(object sender, KeyEventArgs e)
    {
      if (lueAuthenticationModeSchedule.SelectionLength == lueAuthenticationModeSchedule.Text.Length )
        if (e.KeyData == Keys.Back || e.KeyData == Keys.Delete)
        {
          lueDefaultAuthenticationMode.EditValue = null;
        }
    }

    private void LueTaScheduleKeyDown(object sender, KeyEventArgs e)
    {
      // Same whole-selection test as above. Here it clears the T&A schedule itself, so it shows
      // its NullText.
      if (lueTaSchedule.SelectionLength == lueTaSchedule.Text.Length)
        if (e.KeyData == Keys.Back || e.KeyData == Keys.Delete)
        {
          lueTaSchedule.EditValue = null;
        }
    }

    /// <summary>
    /// The Delete kind is the second editor button added in InitializeComponent. Pressing it sets
    /// the schedule to null.
    /// </summary>
    private void LueAuthenticationModeScheduleButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      {
        lueAuthenticationModeSchedule.EditValue = null;
      }
    }

    private void LueTaScheduleButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      {
        lueTaSchedule.EditValue = null;
      }
    }

    /// <summary>
    /// State changes for the AccessPointTest command are dropped here. All other commands reach the
    /// base implementation.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {

      if (command.CommandCode != (int)Common.ViewCommand.AccessPointTest)
      {
        base.SetCommandState(command, commandState);
      }
    }

    public override void ClearControls()
    {
      txtName.Text = string.Empty;
      cmbLockoutRelinquishTime.EditValue = null;
      lueFailedAttemptsTime.EditValue = null;
      spinThreadLevel.EditValue = null;
      spinMaxFailedAttempts.EditValue = null;
      // Each of these three assignments can raise the shared occupancy handler, which re-applies
      // the enable and disable rules after each change.
      chkOccupancyCountAdjust.Checked = false;
      chkOccupancyLowerLimitEnforced.Checked = false;
      chkOccupancyUpperLimitEnforced.Checked = false;

      lueDefaultTaMode.EditValue = null;
      lueTaSchedule.EditValue = null;
      txtLcdMessage.Text = string.Empty;
      cmbKeypadShortcut.EditValue = null;
      txtDescription.Text = string.Empty;
      checkAutomaticallyRegisterTALoginUponPhysicalAccess.Checked = false;
      checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Checked = false;
      checkAccessGrantedRequiresDoorOpening.Checked = false;
      spinBuzzerSignalizationPriority.EditValue = null;
    }

    public override void ShowValidatingErrors(ValidationResult validationResult)
    {
      // Only these ten controls are passed to ShowErrors. Each of them has a Tag set in
      // InitializeComponent.
      ShowErrors(validationResult, new Control[] { txtName, txtDescription, lueDefaultTaMode, spinThreadLevel, lueFailedAttemptsTime, spinMaxFailedAttempts, cmbLockoutRelinquishTime, txtLcdMessage, cmbKeypadShortcut, checkEditTwoUsers });
    }

    /// <summary>
    /// Explicit implementation for the narrower interface, routed through the public property
    /// below.
    /// </summary>
    IAccessPointAddViewEvents Racs.Application.Views.StandardView.Common.IAccessPointAddView.EventsHandler
    {
      get => EventsHandler;
      // A direct cast: a non-null handler that implements only IAccessPointAddViewEvents throws
      // InvalidCastException here. Null passes through unchanged.
      set => EventsHandler = (IFullAccessPointAddViewEvents)value;
    }

    /// <summary>
    /// Hides the base property with the wider type. The value is stored in the base and cast on
    /// every read.
    /// </summary>
    public new IFullAccessPointAddViewEvents EventsHandler {
    get => (IFullAccessPointAddViewEvents)base.EventsHandler;
      set => base.EventsHandler = value;
    }

    public void SetDefaultValues(AccessPoint accessPoint)
    {
      txtName.Text = accessPoint.Name;
      // Example: a stored FailedAttemptsTime of null or 0 becomes -1, selecting the none entry,
      // and the getter turns -1 back into null. Any other value, such as 30, is assigned as is.
      lueFailedAttemptsTime.EditValue = accessPoint.FailedAttemptsTime == null || accessPoint.FailedAttemptsTime == 0 ? -1 : accessPoint.FailedAttemptsTime;
      // The assignment above may already have run the failed-attempts handler, seeding 3 and 3 or
      // zeroing the fields. Syncing here, and assigning the two loaded values right after, makes
      // the entity's numbers win.
      _failedAttemptsTimeLastValue = FailedAttemptsTime;
      spinMaxFailedAttempts.EditValue = accessPoint.MaxFailedAttempts;
      cmbLockoutRelinquishTime.EditValue = accessPoint.LockoutRelinquishTime;
      spinThreadLevel.EditValue = accessPoint.ThreadLevel;
      chkOccupancyCountAdjust.EditValue = accessPoint.OccupancyCountAdjust;
      chkOccupancyLowerLimitEnforced.EditValue = accessPoint.OccupancyLowerLimitEnforced;
      chkOccupancyUpperLimitEnforced.EditValue = accessPoint.OccupancyUpperLimitEnforced;
      chkAcceptTrueAPBWhenDoorRemainOpen.Checked = accessPoint.AcceptTrueAPBWhenDoorRemainOpen;

      lueDefaultTaMode.EditValue = accessPoint.DefaultTimeAttendanceModeId;
      lueTaSchedule.EditValue = accessPoint.TimeAttendanceScheduleId;
      // A null policy id leaves whatever the editor already held instead of clearing it.
      if (accessPoint.DefaultAuthenticationPolicyId != null)
      {
        lueDefaultAuthenticationMode.EditValue = accessPoint.DefaultAuthenticationPolicyId;
      }

      lueAuthenticationModeSchedule.EditValue = accessPoint.AuthenticationPolicyScheduleId;
      txtLcdMessage.Text = accessPoint.LcdMessage;
      // Cast to int on the way in. KeypadShortcut reads the value back as a short.
      cmbKeypadShortcut.EditValue = (int) accessPoint.KeypadShortcut;
      txtDescription.Text = accessPoint.Description;
      // Called directly so that the occupancy enable and disable rules apply to the loaded state,
      // whether or not the EditValue assignments above raised CheckedChanged.
      ChkOccupancyCountAdjustCheckedChanged(null, null);
      checkAutomaticallyRegisterTALoginUponPhysicalAccess.Checked = accessPoint.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess;
      checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Checked = accessPoint.CancelDoorOpenTooLongSignalisationAfterAccessGranted;
      checkCancelForcedEntrySignalizationAfterAccessGranted.Checked = accessPoint.CancelForcedEntrySignalisationAfterAccessGranted;
      // When these check states change, they raise the two-user and door-opening handlers, which
      // update which of the pair is enabled.
      checkEditTwoUsers.Checked = accessPoint.TwoUsers;
      checkEditDenyOnRandomCheck.Checked = accessPoint.DenyOnRandomCheck;

      checkAccessGrantedRequiresDoorOpening.Checked = accessPoint.AccessGrantedRequiresDoorOpening;
      cmbAccessDirection.EditValue = accessPoint.AccessDirection;
      cmbAuthorizationMode.EditValue = accessPoint.AuthorizationMode;
      spinTimeForApproval.EditValue = accessPoint.TimeForApproval;
      spinTimeForRefusal.EditValue = accessPoint.TimeForRefusal;
      spinBuzzerSignalizationPriority.EditValue = accessPoint.BuzzerSignalizationPriority;
    }

    public void FillTimeAttendanceModeList(IList<TimeAttendanceMode> timeAttendanceModes)
    {
      // The lookup shows Code and DisplayName columns and stores the ID as its value.
      lueDefaultTaMode.Properties.DataSource = timeAttendanceModes;
    }

    public void FillTASchedules(IList<Schedule> schedules)
    {
      lueTaSchedule.Properties.DataSource = schedules;
    }

    public void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies)
    {
      lueDefaultAuthenticationMode.Properties.DataSource = authenticationPolicies;
    }

    public void FillAuthenticationPolicySchedules(IList<Schedule> schedules)
    {
      lueAuthenticationModeSchedule.Properties.DataSource = schedules;
    }

    public void FillAccessDirections(IList<ListItem> accessDirections)
    {
      // typeof(byte) is passed to the helper, matching the byte that AccessDirection reads back.
      cmbAccessDirection.AddItemsFromListItems(accessDirections, typeof(byte));
    }

    public void FillAuthorizationModes(IList<ListItem> authorizationModes)
    {
      cmbAuthorizationMode.AddItemsFromListItems(authorizationModes, typeof(byte));
    }

    public void FillRelinquishTimes(List<ListItem> relinquishTimeValues)
    {
      // typeof(int) matches LockoutRelinquishTime, which reads a nullable int.
      cmbLockoutRelinquishTime.AddItemsFromListItems(relinquishTimeValues, typeof(int));
    }

    public string PointName => txtName.Text;
    /// <summary>
    /// Not backed by any editor. This always returns 0, as does VerificationTime below.
    /// </summary>
    public int? AccompanimentTime => 0;
    public int? VerificationTime => 0;
    public int? LockoutRelinquishTime => ConversionHelper.AsNullableIntValue(cmbLockoutRelinquishTime.EditValue);
    public int? MaxFailedAttempts => ConversionHelper.AsNullableIntValue(spinMaxFailedAttempts.EditValue);
    /// <summary>
    /// Example: an EditValue of -1 gives null, null gives null, and 60 gives 60. The conversion
    /// runs twice, once for the test and once for the result.
    /// </summary>
    public int? FailedAttemptsTime => ConversionHelper.AsNullableIntValue(lueFailedAttemptsTime.EditValue) == -1 ? null : ConversionHelper.AsNullableIntValue(lueFailedAttemptsTime.EditValue);
    public byte? ThreadLevel => ConversionHelper.AsNullableByteValue(spinThreadLevel.EditValue);
    public bool OccupancyUpperLimitEnforced => chkOccupancyUpperLimitEnforced.Checked;

    public bool OccupancyLowerLimitEnforced => chkOccupancyLowerLimitEnforced.Checked;

    public bool OccupancyCountAdjust => chkOccupancyCountAdjust.Checked;
    public bool AcceptTrueAPBWhenDoorRemainOpen => chkAcceptTrueAPBWhenDoorRemainOpen.Checked;
    public int? DefaultTimeAttendanceModeId => ConversionHelper.AsNullableIntValue(lueDefaultTaMode.EditValue);
    public int? TimeAttendanceModeScheduleId => ConversionHelper.AsNullableIntValue(lueTaSchedule.EditValue);
    public string LcdMessage => txtLcdMessage.Text;
    /// <summary>
    /// Non-nullable, unlike the lookup-based ids. The value is converted by AsShortValue even when
    /// nothing is selected.
    /// </summary>
    public short KeypadShortcut => ConversionHelper.AsShortValue(cmbKeypadShortcut.EditValue);
    public string Description => txtDescription.Text;
    public bool AutomaticallyRegisterTALoginUponPhysicalAccess => checkAutomaticallyRegisterTALoginUponPhysicalAccess.Checked;
    public bool CancelDoorOpenTooLongSignalisationAfterAccessGranted => checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Checked;
    public bool CancelForcedEntrySignalisationAfterAccessGranted => checkCancelForcedEntrySignalizationAfterAccessGranted.Checked;

    public bool AccessGrantedRequiresDoorOpening => checkAccessGrantedRequiresDoorOpening.Checked;
    public bool TwoUsers => checkEditTwoUsers.Checked;
    public bool DenyOnRandomCheck => checkEditDenyOnRandomCheck.Checked;
    public int? AuthenticationPolicyScheduleId => ConversionHelper.AsNullableIntValue(lueAuthenticationModeSchedule.EditValue);
    public int? DefaultAuthenticationPolicyId => ConversionHelper.AsNullableIntValue(lueDefaultAuthenticationMode.EditValue);
    /// <summary>
    /// These byte getters are non-nullable and read whatever the editor holds. The spin editors
    /// start at the designer defaults: 5 for approval and refusal, 1 for buzzer priority.
    /// </summary>
    public byte AccessDirection => ConversionHelper.AsByteValue(cmbAccessDirection.EditValue);
    public byte AuthorizationMode => ConversionHelper.AsByteValue(cmbAuthorizationMode.EditValue);
    public byte TimeForApproval => ConversionHelper.AsByteValue(spinTimeForApproval.EditValue);
    public byte TimeForRefusal => ConversionHelper.AsByteValue(spinTimeForRefusal.EditValue);
    public byte BuzzerSignalizationPriority => ConversionHelper.AsByteValue(spinBuzzerSignalizationPriority.EditValue);

    public void FillFailedAttemptsTimeValues(IEnumerable<ParameterValue> values)
    {
      // Each ParameterValue row is shown by Name and stored by Value. The -1 row, if present, is
      // what FailedAttemptsTime treats as none.
      lueFailedAttemptsTime.Properties.DataSource = values;
    }

    public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
    {
      cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
    }

    /// <summary>
    /// The safe cast plus null-conditional call makes this a no-op when no handler is attached.
    /// </summary>
    public void OnTestCommand()
    {
      (EventsHandler as IAccessPointAddViewEvents)?.OnTestCommand();
    }

    /// <summary>
    /// Most label setters write both Text and CustomizationFormText through a chained assignment.
    /// Some write Text only.
    /// </summary>
    public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
    public string LabelLcdMessage { set => itemLcdMessage.Text = value; }
    public string LabelKeypadShortcut { set => itemKeypadShortcut.Text = value; }
    public string LabelDescription { set => itemDescription.Text = value; }
    public string LabelDefaultAuthenticationPolicy { set => itemDefaultAuthenticationMode.Text = itemDefaultAuthenticationMode.CustomizationFormText = value; }
    public string LabelAuthenticationPolicySchedule { set => itemAuthenticationModeSchedule.Text = itemAuthenticationModeSchedule.CustomizationFormText = value; }
    public string LabelDefaultTimeAttendanceMode { set => itemDefaultTAMode.Text = itemDefaultTAMode.CustomizationFormText = value; }
    /// <summary>
    /// This setter and LabelTASchedule below both write itemTASchedule, so whichever runs last
    /// decides the caption.
    /// </summary>
    public string LabelTimeAttendanceModeSchedule { set => itemTASchedule.Text = itemTASchedule.CustomizationFormText = value; }
    public string LabelTASchedule { set => itemTASchedule.Text = itemTASchedule.CustomizationFormText = value; }
    public string LabelLockoutRelinquishTime { set => itemRelinquishTime.Text = itemRelinquishTime.CustomizationFormText = value; }
    public string LabelMaxFailedAttempts { set => itemMaxFailedAttempts.Text = itemMaxFailedAttempts.CustomizationFormText = value; }
    public string LabelFailedAttemptsTime { set => itemFailedAttemptsTime.Text = itemFailedAttemptsTime.CustomizationFormText = value; }
    public string LabelThreadLevel { set => itemThreadLevel.Text = itemThreadLevel.CustomizationFormText = value; }
    public string LabelOccupancyLowerLimitEnforced { set => itemOccupanycLowerLimitEnforced.Text = value; }
    public string LabelOccupancyUpperLimitEnforced { set => itemOccupancyUpperLimitEnforced.Text = value; }
    public string LabelOccupancyCountAdjust { set => itemOccupancyCountAdjust.Text = value; }
    public string LabelAcceptTrueAPBWhenDoorRemainOpen { set => itemAcceptTrueAPBWhenDoorRemainOpen.Text = value; }
    public string GroupOptionsText { set => groupAdvancedOptions.Text = value; }
    public string GroupZonesText { set => groupZones.Text = value; }
    public string NullFailedAttemptsTimeText { get; set; }
    public string LabelAutomaticallyRegisterTALoginUponPhysicalAccess { set => itemAutomaticallyRegisterTALoginUponPhysicalAccess.Text = value; }

    /// <summary>
    /// Column 1 is the DisplayName column added in InitializeComponent. The count guard skips the
    /// caption when the columns have been removed.
    /// </summary>
    public string ComboBoxDefaultAuthenticationPolicyColumnNameCaption
    {
      set
      {
        if (lueDefaultAuthenticationMode.Properties.Columns.Count > 1)
          lueDefaultAuthenticationMode.Properties.Columns[1].Caption = value;
      }
    }
    public string ComboBoxAuthenticationPolicyScheduleColumnNameCaption
    {
      set
      {
        if (lueAuthenticationModeSchedule.Properties.Columns.Count > 1)
          lueAuthenticationModeSchedule.Properties.Columns[1].Caption = value;
      }
    }
    public string ComboBoxDefaultTimeAttendanceModeColumnNameCaption
    {
      set
      {
        if (lueDefaultTaMode.Properties.Columns.Count > 1)
          lueDefaultTaMode.Properties.Columns[1].Caption = value;
      }
    }
    /// <summary>
    /// Column 0 of the T&amp;A mode lookup is the Code column, so this only needs more than zero
    /// columns.
    /// </summary>
    public string ComboBoxDefaultTimeAttendanceModeColumnCodeCaption
    {
      set
      {
        if (lueDefaultTaMode.Properties.Columns.Count > 0)
          lueDefaultTaMode.Properties.Columns[0].Caption = value;
      }
    }

    public string ComboBoxTimeAttendanceScheduleColumnNameCaption
    {
      set
      {
        if (lueTaSchedule.Properties.Columns.Count > 1)
          lueTaSchedule.Properties.Columns[1].Caption = value;
      }
    }

    public string LabelAccessDirection { set => itemAccessDirection.Text = value; }
    public string LabelAuthorizationMode { set => itemAuthorizationMode.Text = value; }
    public string LabelTimeForApproval { set => itemTimeForApproval.Text = value; }
    public string LabelTimeForRefusal { set => itemTimeForRefusal.Text = value; }
    public string LabelTwoUsers { set => itemTwoUsers.Text = value; }
    public string LabelDenyOnRandomCheck { set => itemDenyOnRandomCheck.Text = value; }
    public string LabelBuzzerSignalizationPriority { set => itemBuzzerSignalizationPriority.Text = value; }

    public string LabelDefaultTimeAttendanceModeNullText
    {
      set => lueDefaultTaMode.Properties.NullText = value;
    }

    public string LabelTAScheduleNullText
    {
      set => lueTaSchedule.Properties.NullText = value;
    }
    public string LabelDefaultAuthenticationPolicyNullText
    {
      set => lueDefaultAuthenticationMode.Properties.NullText = value;
    }

    public string LabelAuthenticationModeScheduleNullText
    {
      set => lueAuthenticationModeSchedule.Properties.NullText = value;
    }

    public string LabelCancelDoorOpenTooLongSignalisationAfterAccessGranted
    {
      set => itemCancelDoorOpenToLongSignalizationAfterAccessGranted.Text = itemCancelDoorOpenToLongSignalizationAfterAccessGranted.CustomizationFormText = value;
    } 
    public string LabelCancelForcedEntrySignalisationAfterAccessGranted
    {
      set => itemCancelForcedEntrySignalizationAfterAccessGranted.Text = itemCancelForcedEntrySignalizationAfterAccessGranted.CustomizationFormText = value;
    }
    public string LabelAccessGrantedRequiresDoorOpening
    {
      set => itemAccessGrantedRequiresDoorOpening.Text = value;
    }

    public string GroupGeneralText
    {
      set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
    }
    public string GroupAuthenticationSettingsText
    {
      set => groupAuthenticationSettings.Text = groupAuthenticationSettings.CustomizationFormText = value;
    }

    public string GroupAuthorizationModeText
    {
      set => groupAuthorizationSettings.Text = value;
    }

    public string GroupTimeAttendanceSettingsText
    {
      set => groupTimeAttendanceSettings.Text = groupTimeAttendanceSettings.CustomizationFormText = value;
    }

    /// <summary>
    /// Buttons[1] is the Delete button added in InitializeComponent. A SuperToolTip is created when
    /// the button has none, then filled with the given title.
    /// </summary>
    public string LuesButtonClear {

      set
      {
        var setup = new DevExpress.Utils.SuperToolTipSetupArgs
        {
          Title = {
            Text = value
          }
        };

        if (lueAuthenticationModeSchedule.Properties.Buttons.Count > 1)
        {
          if (lueAuthenticationModeSchedule.Properties.Buttons[1].SuperTip == null)
            lueAuthenticationModeSchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();

          lueAuthenticationModeSchedule.Properties.Buttons[1].SuperTip.Setup(setup);
        }
      }
    }
    /// <summary>
    /// Same tooltip setup as LuesButtonClear, applied to the T&amp;A schedule's Delete button.
    /// </summary>
    public string LueTaSchedulButtonClear
    {
      
      set
      {
        var setup = new DevExpress.Utils.SuperToolTipSetupArgs
        {
          Title = {
            Text = value
          }
        };

        if (lueTaSchedule.Properties.Buttons.Count > 1)
        {
          if (lueTaSchedule.Properties.Buttons[1].SuperTip == null)
            lueTaSchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();

          lueTaSchedule.Properties.Buttons[1].SuperTip.Setup(setup);
        }
      }
    }

    /// <summary>
    /// Disposes the designer container only on an explicit dispose, then lets the base release the
    /// rest.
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
    /// Creates and lays out every control inside BeginInit/EndInit and Suspend/ResumeLayout pairs,
    /// so settings apply together. It sets ranges such as buzzer priority 1–16, approval and
    /// refusal times 5–99, thread level 1–99, max failed attempts up to 9, and LCD message up to 32
    /// characters.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointAddView));
      this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
      this.checkEditDenyOnRandomCheck = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditTwoUsers = new DevExpress.XtraEditors.CheckEdit();
      this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
      this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
      this.spinBuzzerSignalizationPriority = new DevExpress.XtraEditors.SpinEdit();
      this.spinTimeForRefusal = new DevExpress.XtraEditors.SpinEdit();
      this.spinTimeForApproval = new DevExpress.XtraEditors.SpinEdit();
      this.cmbAuthorizationMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.cmbAccessDirection = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.checkAccessGrantedRequiresDoorOpening = new DevExpress.XtraEditors.CheckEdit();
      this.lueFailedAttemptsTime = new DevExpress.XtraEditors.LookUpEdit();
      this.checkCancelForcedEntrySignalizationAfterAccessGranted = new DevExpress.XtraEditors.CheckEdit();
      this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted = new DevExpress.XtraEditors.CheckEdit();
      this.checkAutomaticallyRegisterTALoginUponPhysicalAccess = new DevExpress.XtraEditors.CheckEdit();
      this.lueDefaultAuthenticationMode = new DevExpress.XtraEditors.LookUpEdit();
      this.lueAuthenticationModeSchedule = new DevExpress.XtraEditors.LookUpEdit();
      this.lueTaSchedule = new DevExpress.XtraEditors.LookUpEdit();
      this.lueDefaultTaMode = new DevExpress.XtraEditors.LookUpEdit();
      this.txtName = new DevExpress.XtraEditors.TextEdit();
      this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
      this.spinThreadLevel = new DevExpress.XtraEditors.SpinEdit();
      this.spinMaxFailedAttempts = new DevExpress.XtraEditors.SpinEdit();
      this.chkOccupancyCountAdjust = new DevExpress.XtraEditors.CheckEdit();
      this.chkOccupancyUpperLimitEnforced = new DevExpress.XtraEditors.CheckEdit();
      this.chkOccupancyLowerLimitEnforced = new DevExpress.XtraEditors.CheckEdit();
      this.cmbLockoutRelinquishTime = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.chkAcceptTrueAPBWhenDoorRemainOpen = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
      this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
      this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
      this.groupAuthenticationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
      this.itemAuthenticationModeSchedule = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemDefaultAuthenticationMode = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemFailedAttemptsTime = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemMaxFailedAttempts = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemRelinquishTime = new DevExpress.XtraLayout.LayoutControlItem();
      this.groupAuthorizationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
      this.itemAuthorizationMode = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemTimeForApproval = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemTimeForRefusal = new DevExpress.XtraLayout.LayoutControlItem();
      this.groupZones = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.itemOccupancyCountAdjust = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemOccupanycLowerLimitEnforced = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemOccupancyUpperLimitEnforced = new DevExpress.XtraLayout.LayoutControlItem();
      this.groupTimeAttendanceSettings = new DevExpress.XtraLayout.LayoutControlGroup();
      this.itemDefaultTAMode = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemAutomaticallyRegisterTALoginUponPhysicalAccess = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemTASchedule = new DevExpress.XtraLayout.LayoutControlItem();
      this.groupAdvancedOptions = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.itemThreadLevel = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemCancelForcedEntrySignalizationAfterAccessGranted = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemAccessGrantedRequiresDoorOpening = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemAccessDirection = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemBuzzerSignalizationPriority = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemTwoUsers = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemDenyOnRandomCheck = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemAcceptTrueAPBWhenDoorRemainOpen = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
      this.layoutControlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
      this.layoutControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDenyOnRandomCheck.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditTwoUsers.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinBuzzerSignalizationPriority.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinTimeForRefusal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinTimeForApproval.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAuthorizationMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAccessDirection.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAccessGrantedRequiresDoorOpening.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueFailedAttemptsTime.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkCancelForcedEntrySignalizationAfterAccessGranted.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueDefaultAuthenticationMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationModeSchedule.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueTaSchedule.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueDefaultTaMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinThreadLevel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinMaxFailedAttempts.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyCountAdjust.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyUpperLimitEnforced.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyLowerLimitEnforced.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbLockoutRelinquishTime.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAcceptTrueAPBWhenDoorRemainOpen.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationModeSchedule)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemDefaultAuthenticationMode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupAuthorizationSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationMode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemTimeForApproval)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemTimeForRefusal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupZones)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyCountAdjust)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemOccupanycLowerLimitEnforced)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimitEnforced)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupTimeAttendanceSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemDefaultTAMode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticallyRegisterTALoginUponPhysicalAccess)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemTASchedule)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemCancelForcedEntrySignalizationAfterAccessGranted)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAccessGrantedRequiresDoorOpening)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAccessDirection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemBuzzerSignalizationPriority)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemTwoUsers)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemDenyOnRandomCheck)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAcceptTrueAPBWhenDoorRemainOpen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOK
      // 
      this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
      this.btnOK.Appearance.Options.UseBackColor = true;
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
      this.layoutControlBase.Location = new System.Drawing.Point(0, 462);
      this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
      this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
      this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
      this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
      // 
      // editBottomEmptySpaceItem
      // 
      this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(320, 28);
      // 
      // lblError
      // 
      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblError.Appearance.ImageIndex = 0;
      this.lblError.Appearance.Options.UseBackColor = true;
      this.lblError.Appearance.Options.UseForeColor = true;
      this.lblError.Appearance.Options.UseImageAlign = true;
      this.lblError.Appearance.Options.UseImageIndex = true;
      this.lblError.Appearance.Options.UseImageList = true;
      this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
      this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.lblError.Size = new System.Drawing.Size(500, 20);
      // 
      // layoutControl2
      // 
      this.controlIdExtender.SetControlId(this.layoutControl2, null);
      this.layoutControl2.Controls.Add(this.checkEditDenyOnRandomCheck);
      this.layoutControl2.Controls.Add(this.checkEditTwoUsers);
      this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
      this.layoutControl2.Controls.Add(this.txtLcdMessage);
      this.layoutControl2.Controls.Add(this.spinBuzzerSignalizationPriority);
      this.layoutControl2.Controls.Add(this.spinTimeForRefusal);
      this.layoutControl2.Controls.Add(this.spinTimeForApproval);
      this.layoutControl2.Controls.Add(this.cmbAuthorizationMode);
      this.layoutControl2.Controls.Add(this.cmbAccessDirection);
      this.layoutControl2.Controls.Add(this.checkAccessGrantedRequiresDoorOpening);
      this.layoutControl2.Controls.Add(this.lueFailedAttemptsTime);
      this.layoutControl2.Controls.Add(this.checkCancelForcedEntrySignalizationAfterAccessGranted);
      this.layoutControl2.Controls.Add(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted);
      this.layoutControl2.Controls.Add(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess);
      this.layoutControl2.Controls.Add(this.lueDefaultAuthenticationMode);
      this.layoutControl2.Controls.Add(this.lueAuthenticationModeSchedule);
      this.layoutControl2.Controls.Add(this.lueTaSchedule);
      this.layoutControl2.Controls.Add(this.lueDefaultTaMode);
      this.layoutControl2.Controls.Add(this.txtName);
      this.layoutControl2.Controls.Add(this.txtDescription);
      this.layoutControl2.Controls.Add(this.spinThreadLevel);
      this.layoutControl2.Controls.Add(this.spinMaxFailedAttempts);
      this.layoutControl2.Controls.Add(this.chkOccupancyCountAdjust);
      this.layoutControl2.Controls.Add(this.chkOccupancyUpperLimitEnforced);
      this.layoutControl2.Controls.Add(this.chkOccupancyLowerLimitEnforced);
      this.layoutControl2.Controls.Add(this.cmbLockoutRelinquishTime);
      this.layoutControl2.Controls.Add(this.chkAcceptTrueAPBWhenDoorRemainOpen);
      this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl2.Location = new System.Drawing.Point(0, 20);
      this.layoutControl2.Name = "layoutControl2";
      this.layoutControl2.Root = this.layoutControlGroup1;
      this.layoutControl2.Size = new System.Drawing.Size(500, 442);
      this.layoutControl2.TabIndex = 1;
      this.layoutControl2.Text = "layoutControl2";
      // 
      // checkEditDenyOnRandomCheck
      // 
      this.controlIdExtender.SetControlId(this.checkEditDenyOnRandomCheck, null);
      this.checkEditDenyOnRandomCheck.Location = new System.Drawing.Point(320, 351);
      this.checkEditDenyOnRandomCheck.MaximumSize = new System.Drawing.Size(19, 19);
      this.checkEditDenyOnRandomCheck.Name = "checkEditDenyOnRandomCheck";
      this.checkEditDenyOnRandomCheck.Properties.Caption = "";
      this.checkEditDenyOnRandomCheck.Size = new System.Drawing.Size(19, 18);
      this.checkEditDenyOnRandomCheck.StyleController = this.layoutControl2;
      this.checkEditDenyOnRandomCheck.TabIndex = 76;
      // 
      // checkEditTwoUsers
      // 
      this.checkEditTwoUsers.AutoSizeInLayoutControl = true;
      this.controlIdExtender.SetControlId(this.checkEditTwoUsers, null);
      this.checkEditTwoUsers.Location = new System.Drawing.Point(320, 325);
      this.checkEditTwoUsers.Name = "checkEditTwoUsers";
      this.checkEditTwoUsers.Properties.Caption = "";
      this.checkEditTwoUsers.Size = new System.Drawing.Size(18, 18);
      this.checkEditTwoUsers.StyleController = this.layoutControl2;
      this.checkEditTwoUsers.TabIndex = 75;
      this.checkEditTwoUsers.Tag = "TwoUsers";
      // 
      // cmbKeypadShortcut
      // 
      this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
      this.cmbKeypadShortcut.Location = new System.Drawing.Point(116, 84);
      this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
      this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
      this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
      this.cmbKeypadShortcut.Properties.PopupSizeable = false;
      this.cmbKeypadShortcut.Properties.ShowHeader = false;
      this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.cmbKeypadShortcut.Properties.ValueMember = "Value";
      this.cmbKeypadShortcut.Size = new System.Drawing.Size(377, 20);
      this.cmbKeypadShortcut.StyleController = this.layoutControl2;
      this.cmbKeypadShortcut.TabIndex = 74;
      this.cmbKeypadShortcut.Tag = "KeypadShortcut";
      // 
      // txtLcdMessage
      // 
      this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
      this.txtLcdMessage.Location = new System.Drawing.Point(116, 56);
      this.txtLcdMessage.Name = "txtLcdMessage";
      this.txtLcdMessage.Properties.MaxLength = 32;
      this.txtLcdMessage.Size = new System.Drawing.Size(377, 20);
      this.txtLcdMessage.StyleController = this.layoutControl2;
      this.txtLcdMessage.TabIndex = 73;
      this.txtLcdMessage.Tag = "LcdMessage";
      // 
      // spinBuzzerSignalizationPriority
      // 
      this.controlIdExtender.SetControlId(this.spinBuzzerSignalizationPriority, null);
      this.spinBuzzerSignalizationPriority.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinBuzzerSignalizationPriority.Location = new System.Drawing.Point(320, 405);
      this.spinBuzzerSignalizationPriority.Name = "spinBuzzerSignalizationPriority";
      this.spinBuzzerSignalizationPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinBuzzerSignalizationPriority.Properties.IsFloatValue = false;
      this.spinBuzzerSignalizationPriority.Properties.Mask.EditMask = "N00";
      this.spinBuzzerSignalizationPriority.Properties.MaxLength = 2;
      this.spinBuzzerSignalizationPriority.Properties.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
      this.spinBuzzerSignalizationPriority.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinBuzzerSignalizationPriority.Size = new System.Drawing.Size(164, 20);
      this.spinBuzzerSignalizationPriority.StyleController = this.layoutControl2;
      this.spinBuzzerSignalizationPriority.TabIndex = 72;
      // 
      // spinTimeForRefusal
      // 
      this.controlIdExtender.SetControlId(this.spinTimeForRefusal, null);
      this.spinTimeForRefusal.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.spinTimeForRefusal.Location = new System.Drawing.Point(138, 249);
      this.spinTimeForRefusal.Name = "spinTimeForRefusal";
      this.spinTimeForRefusal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinTimeForRefusal.Properties.IsFloatValue = false;
      this.spinTimeForRefusal.Properties.Mask.EditMask = "N00";
      this.spinTimeForRefusal.Properties.MaxLength = 2;
      this.spinTimeForRefusal.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.spinTimeForRefusal.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.spinTimeForRefusal.Size = new System.Drawing.Size(346, 20);
      this.spinTimeForRefusal.StyleController = this.layoutControl2;
      this.spinTimeForRefusal.TabIndex = 70;
      // 
      // spinTimeForApproval
      // 
      this.controlIdExtender.SetControlId(this.spinTimeForApproval, null);
      this.spinTimeForApproval.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.spinTimeForApproval.Location = new System.Drawing.Point(138, 221);
      this.spinTimeForApproval.Name = "spinTimeForApproval";
      this.spinTimeForApproval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinTimeForApproval.Properties.IsFloatValue = false;
      this.spinTimeForApproval.Properties.Mask.EditMask = "N00";
      this.spinTimeForApproval.Properties.MaxLength = 2;
      this.spinTimeForApproval.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.spinTimeForApproval.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.spinTimeForApproval.Size = new System.Drawing.Size(346, 20);
      this.spinTimeForApproval.StyleController = this.layoutControl2;
      this.spinTimeForApproval.TabIndex = 69;
      // 
      // cmbAuthorizationMode
      // 
      this.controlIdExtender.SetControlId(this.cmbAuthorizationMode, null);
      this.cmbAuthorizationMode.Location = new System.Drawing.Point(138, 193);
      this.cmbAuthorizationMode.Name = "cmbAuthorizationMode";
      this.cmbAuthorizationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbAuthorizationMode.Size = new System.Drawing.Size(346, 20);
      this.cmbAuthorizationMode.StyleController = this.layoutControl2;
      this.cmbAuthorizationMode.TabIndex = 68;
      // 
      // cmbAccessDirection
      // 
      this.controlIdExtender.SetControlId(this.cmbAccessDirection, null);
      this.cmbAccessDirection.Location = new System.Drawing.Point(320, 377);
      this.cmbAccessDirection.Name = "cmbAccessDirection";
      this.cmbAccessDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbAccessDirection.Size = new System.Drawing.Size(164, 20);
      this.cmbAccessDirection.StyleController = this.layoutControl2;
      this.cmbAccessDirection.TabIndex = 67;
      // 
      // checkAccessGrantedRequiresDoorOpening
      // 
      this.checkAccessGrantedRequiresDoorOpening.AutoSizeInLayoutControl = true;
      this.controlIdExtender.SetControlId(this.checkAccessGrantedRequiresDoorOpening, null);
      this.checkAccessGrantedRequiresDoorOpening.Location = new System.Drawing.Point(320, 273);
      this.checkAccessGrantedRequiresDoorOpening.Name = "checkAccessGrantedRequiresDoorOpening";
      this.checkAccessGrantedRequiresDoorOpening.Properties.Caption = "";
      this.checkAccessGrantedRequiresDoorOpening.Size = new System.Drawing.Size(18, 18);
      this.checkAccessGrantedRequiresDoorOpening.StyleController = this.layoutControl2;
      this.checkAccessGrantedRequiresDoorOpening.TabIndex = 66;
      // 
      // lueFailedAttemptsTime
      // 
      this.controlIdExtender.SetControlId(this.lueFailedAttemptsTime, null);
      this.lueFailedAttemptsTime.Location = new System.Drawing.Point(177, 249);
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
      this.lueFailedAttemptsTime.Size = new System.Drawing.Size(307, 20);
      this.lueFailedAttemptsTime.StyleController = this.layoutControl2;
      this.lueFailedAttemptsTime.TabIndex = 65;
      this.lueFailedAttemptsTime.Tag = "FailedAttemptsTime";
      // 
      // checkCancelForcedEntrySignalizationAfterAccessGranted
      // 
      this.checkCancelForcedEntrySignalizationAfterAccessGranted.AutoSizeInLayoutControl = true;
      this.controlIdExtender.SetControlId(this.checkCancelForcedEntrySignalizationAfterAccessGranted, null);
      this.checkCancelForcedEntrySignalizationAfterAccessGranted.Location = new System.Drawing.Point(320, 247);
      this.checkCancelForcedEntrySignalizationAfterAccessGranted.Name = "checkCancelForcedEntrySignalizationAfterAccessGranted";
      this.checkCancelForcedEntrySignalizationAfterAccessGranted.Properties.Caption = "";
      this.checkCancelForcedEntrySignalizationAfterAccessGranted.Size = new System.Drawing.Size(18, 18);
      this.checkCancelForcedEntrySignalizationAfterAccessGranted.StyleController = this.layoutControl2;
      this.checkCancelForcedEntrySignalizationAfterAccessGranted.TabIndex = 57;
      // 
      // checkCancelDoorOpenTooLongSignalizationAfterAccessGranted
      // 
      this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.AutoSizeInLayoutControl = true;
      this.controlIdExtender.SetControlId(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted, null);
      this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Location = new System.Drawing.Point(320, 221);
      this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Name = "checkCancelDoorOpenTooLongSignalizationAfterAccessGranted";
      this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Properties.Caption = "";
      this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Size = new System.Drawing.Size(18, 18);
      this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.StyleController = this.layoutControl2;
      this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.TabIndex = 55;
      // 
      // checkAutomaticallyRegisterTALoginUponPhysicalAccess
      // 
      this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.AutoSizeInLayoutControl = true;
      this.controlIdExtender.SetControlId(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess, null);
      this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Location = new System.Drawing.Point(279, 249);
      this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Name = "checkAutomaticallyRegisterTALoginUponPhysicalAccess";
      this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties.AutoWidth = true;
      this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties.Caption = "";
      this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Size = new System.Drawing.Size(18, 18);
      this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.StyleController = this.layoutControl2;
      this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.TabIndex = 54;
      // 
      // lueDefaultAuthenticationMode
      // 
      this.controlIdExtender.SetControlId(this.lueDefaultAuthenticationMode, null);
      this.lueDefaultAuthenticationMode.Location = new System.Drawing.Point(177, 193);
      this.lueDefaultAuthenticationMode.Name = "lueDefaultAuthenticationMode";
      this.lueDefaultAuthenticationMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.lueDefaultAuthenticationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lueDefaultAuthenticationMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.lueDefaultAuthenticationMode.Properties.DisplayMember = "DisplayName";
      this.lueDefaultAuthenticationMode.Properties.NullText = "[not defined]";
      this.lueDefaultAuthenticationMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.lueDefaultAuthenticationMode.Properties.ValueMember = "ID";
      this.lueDefaultAuthenticationMode.Size = new System.Drawing.Size(307, 20);
      this.lueDefaultAuthenticationMode.StyleController = this.layoutControl2;
      this.lueDefaultAuthenticationMode.TabIndex = 47;
      // 
      // lueAuthenticationModeSchedule
      // 
      this.controlIdExtender.SetControlId(this.lueAuthenticationModeSchedule, null);
      this.lueAuthenticationModeSchedule.Location = new System.Drawing.Point(177, 221);
      this.lueAuthenticationModeSchedule.Name = "lueAuthenticationModeSchedule";
      this.lueAuthenticationModeSchedule.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.lueAuthenticationModeSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this.lueAuthenticationModeSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.lueAuthenticationModeSchedule.Properties.DisplayMember = "Name";
      this.lueAuthenticationModeSchedule.Properties.NullText = "[not defined]";
      this.lueAuthenticationModeSchedule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.lueAuthenticationModeSchedule.Properties.ValueMember = "ID";
      this.lueAuthenticationModeSchedule.Size = new System.Drawing.Size(307, 20);
      this.lueAuthenticationModeSchedule.StyleController = this.layoutControl2;
      this.lueAuthenticationModeSchedule.TabIndex = 46;
      this.lueAuthenticationModeSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueAuthenticationModeScheduleButtonClick);
      this.lueAuthenticationModeSchedule.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LueAuthenticationModeScheduleKeyDown);
      // 
      // lueTaSchedule
      // 
      this.controlIdExtender.SetControlId(this.lueTaSchedule, null);
      this.lueTaSchedule.Location = new System.Drawing.Point(119, 221);
      this.lueTaSchedule.Name = "lueTaSchedule";
      this.lueTaSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this.lueTaSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.lueTaSchedule.Properties.DisplayMember = "Name";
      this.lueTaSchedule.Properties.NullText = "[not defined]";
      this.lueTaSchedule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.lueTaSchedule.Properties.ValueMember = "ID";
      this.lueTaSchedule.Size = new System.Drawing.Size(365, 20);
      this.lueTaSchedule.StyleController = this.layoutControl2;
      this.lueTaSchedule.TabIndex = 44;
      this.lueTaSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueTaScheduleButtonClick);
      this.lueTaSchedule.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LueTaScheduleKeyDown);
      // 
      // lueDefaultTaMode
      // 
      this.controlIdExtender.SetControlId(this.lueDefaultTaMode, null);
      this.lueDefaultTaMode.Location = new System.Drawing.Point(119, 193);
      this.lueDefaultTaMode.Name = "lueDefaultTaMode";
      this.lueDefaultTaMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lueDefaultTaMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.lueDefaultTaMode.Properties.DisplayMember = "DisplayName";
      this.lueDefaultTaMode.Properties.NullText = "[not defined]";
      this.lueDefaultTaMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.lueDefaultTaMode.Properties.ValueMember = "ID";
      this.lueDefaultTaMode.Size = new System.Drawing.Size(365, 20);
      this.lueDefaultTaMode.StyleController = this.layoutControl2;
      this.lueDefaultTaMode.TabIndex = 43;
      this.lueDefaultTaMode.Tag = "DefaultTimeAttendanceMode";
      // 
      // txtName
      // 
      this.controlIdExtender.SetControlId(this.txtName, null);
      this.txtName.Location = new System.Drawing.Point(116, 28);
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size(377, 20);
      this.txtName.StyleController = this.layoutControl2;
      this.txtName.TabIndex = 42;
      this.txtName.Tag = "Name";
      // 
      // txtDescription
      // 
      this.controlIdExtender.SetControlId(this.txtDescription, null);
      this.txtDescription.Location = new System.Drawing.Point(116, 112);
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(377, 37);
      this.txtDescription.StyleController = this.layoutControl2;
      this.txtDescription.TabIndex = 41;
      this.txtDescription.Tag = "Description";
      // 
      // spinThreadLevel
      // 
      this.controlIdExtender.SetControlId(this.spinThreadLevel, null);
      this.spinThreadLevel.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.spinThreadLevel.Location = new System.Drawing.Point(320, 193);
      this.spinThreadLevel.Name = "spinThreadLevel";
      this.spinThreadLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinThreadLevel.Properties.IsFloatValue = false;
      this.spinThreadLevel.Properties.Mask.EditMask = "\\d?\\d?";
      this.spinThreadLevel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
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
      this.spinThreadLevel.Size = new System.Drawing.Size(164, 20);
      this.spinThreadLevel.StyleController = this.layoutControl2;
      this.spinThreadLevel.TabIndex = 29;
      this.spinThreadLevel.Tag = "ThreadLevel";
      // 
      // spinMaxFailedAttempts
      // 
      this.controlIdExtender.SetControlId(this.spinMaxFailedAttempts, null);
      this.spinMaxFailedAttempts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinMaxFailedAttempts.Location = new System.Drawing.Point(177, 277);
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
      this.spinMaxFailedAttempts.Size = new System.Drawing.Size(307, 20);
      this.spinMaxFailedAttempts.StyleController = this.layoutControl2;
      this.spinMaxFailedAttempts.TabIndex = 27;
      this.spinMaxFailedAttempts.Tag = "MaxFailedAttempts";
      // 
      // chkOccupancyCountAdjust
      // 
      this.chkOccupancyCountAdjust.AutoSizeInLayoutControl = true;
      this.controlIdExtender.SetControlId(this.chkOccupancyCountAdjust, null);
      this.chkOccupancyCountAdjust.Location = new System.Drawing.Point(183, 193);
      this.chkOccupancyCountAdjust.Name = "chkOccupancyCountAdjust";
      this.chkOccupancyCountAdjust.Properties.AutoWidth = true;
      this.chkOccupancyCountAdjust.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      this.chkOccupancyCountAdjust.Properties.Caption = "";
      this.chkOccupancyCountAdjust.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.chkOccupancyCountAdjust.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.chkOccupancyCountAdjust.Size = new System.Drawing.Size(18, 18);
      this.chkOccupancyCountAdjust.StyleController = this.layoutControl2;
      this.chkOccupancyCountAdjust.TabIndex = 32;
      // 
      // chkOccupancyUpperLimitEnforced
      // 
      this.chkOccupancyUpperLimitEnforced.AutoSizeInLayoutControl = true;
      this.controlIdExtender.SetControlId(this.chkOccupancyUpperLimitEnforced, null);
      this.chkOccupancyUpperLimitEnforced.Location = new System.Drawing.Point(183, 219);
      this.chkOccupancyUpperLimitEnforced.Name = "chkOccupancyUpperLimitEnforced";
      this.chkOccupancyUpperLimitEnforced.Properties.AutoWidth = true;
      this.chkOccupancyUpperLimitEnforced.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      this.chkOccupancyUpperLimitEnforced.Properties.Caption = "";
      this.chkOccupancyUpperLimitEnforced.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.chkOccupancyUpperLimitEnforced.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.chkOccupancyUpperLimitEnforced.Size = new System.Drawing.Size(18, 18);
      this.chkOccupancyUpperLimitEnforced.StyleController = this.layoutControl2;
      this.chkOccupancyUpperLimitEnforced.TabIndex = 30;
      // 
      // chkOccupancyLowerLimitEnforced
      // 
      this.chkOccupancyLowerLimitEnforced.AutoSizeInLayoutControl = true;
      this.controlIdExtender.SetControlId(this.chkOccupancyLowerLimitEnforced, null);
      this.chkOccupancyLowerLimitEnforced.Location = new System.Drawing.Point(183, 245);
      this.chkOccupancyLowerLimitEnforced.Name = "chkOccupancyLowerLimitEnforced";
      this.chkOccupancyLowerLimitEnforced.Properties.AutoWidth = true;
      this.chkOccupancyLowerLimitEnforced.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      this.chkOccupancyLowerLimitEnforced.Properties.Caption = "";
      this.chkOccupancyLowerLimitEnforced.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.chkOccupancyLowerLimitEnforced.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.chkOccupancyLowerLimitEnforced.Size = new System.Drawing.Size(18, 18);
      this.chkOccupancyLowerLimitEnforced.StyleController = this.layoutControl2;
      this.chkOccupancyLowerLimitEnforced.TabIndex = 31;
      // 
      // cmbLockoutRelinquishTime
      // 
      this.controlIdExtender.SetControlId(this.cmbLockoutRelinquishTime, null);
      this.cmbLockoutRelinquishTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.cmbLockoutRelinquishTime.Location = new System.Drawing.Point(177, 305);
      this.cmbLockoutRelinquishTime.Name = "cmbLockoutRelinquishTime";
      this.cmbLockoutRelinquishTime.Properties.Appearance.Options.UseTextOptions = true;
      this.cmbLockoutRelinquishTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.cmbLockoutRelinquishTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbLockoutRelinquishTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.cmbLockoutRelinquishTime.Properties.MaxLength = 4;
      this.cmbLockoutRelinquishTime.Size = new System.Drawing.Size(307, 20);
      this.cmbLockoutRelinquishTime.StyleController = this.layoutControl2;
      this.cmbLockoutRelinquishTime.TabIndex = 26;
      this.cmbLockoutRelinquishTime.Tag = "LockoutRelinquishTime";
      // 
      // chkAcceptTrueAPBWhenDoorRemainOpen
      // 
      this.chkAcceptTrueAPBWhenDoorRemainOpen.AutoSizeInLayoutControl = true;
      this.controlIdExtender.SetControlId(this.chkAcceptTrueAPBWhenDoorRemainOpen, null);
      this.chkAcceptTrueAPBWhenDoorRemainOpen.Enabled = false;
      this.chkAcceptTrueAPBWhenDoorRemainOpen.Location = new System.Drawing.Point(320, 299);
      this.chkAcceptTrueAPBWhenDoorRemainOpen.Name = "chkAcceptTrueAPBWhenDoorRemainOpen";
      this.chkAcceptTrueAPBWhenDoorRemainOpen.Properties.AutoWidth = true;
      this.chkAcceptTrueAPBWhenDoorRemainOpen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      this.chkAcceptTrueAPBWhenDoorRemainOpen.Properties.Caption = "";
      this.chkAcceptTrueAPBWhenDoorRemainOpen.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.chkAcceptTrueAPBWhenDoorRemainOpen.Size = new System.Drawing.Size(18, 18);
      this.chkAcceptTrueAPBWhenDoorRemainOpen.StyleController = this.layoutControl2;
      this.chkAcceptTrueAPBWhenDoorRemainOpen.TabIndex = 31;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.tabbedControlGroup2});
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Size = new System.Drawing.Size(500, 442);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // groupGeneral
      // 
      this.groupGeneral.CustomizationFormText = "General";
      this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription,
            this.itemLcdMessage,
            this.itemKeypadShortcut});
      this.groupGeneral.Location = new System.Drawing.Point(0, 0);
      this.groupGeneral.Name = "groupGeneral";
      this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
      this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.groupGeneral.Size = new System.Drawing.Size(500, 156);
      this.groupGeneral.Text = "General";
      // 
      // itemName
      // 
      this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.itemName.AppearanceItemCaption.Options.UseFont = true;
      this.itemName.Control = this.txtName;
      this.itemName.CustomizationFormText = "Name:";
      this.itemName.Location = new System.Drawing.Point(0, 0);
      this.itemName.Name = "itemName";
      this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemName.Size = new System.Drawing.Size(494, 28);
      this.itemName.Text = "Name:";
      this.itemName.TextSize = new System.Drawing.Size(97, 13);
      // 
      // itemDescription
      // 
      this.itemDescription.Control = this.txtDescription;
      this.itemDescription.CustomizationFormText = "Description:";
      this.itemDescription.Location = new System.Drawing.Point(0, 84);
      this.itemDescription.Name = "itemDescription";
      this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemDescription.Size = new System.Drawing.Size(494, 45);
      this.itemDescription.Text = "Description:";
      this.itemDescription.TextSize = new System.Drawing.Size(97, 13);
      // 
      // itemLcdMessage
      // 
      this.itemLcdMessage.Control = this.txtLcdMessage;
      this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
      this.itemLcdMessage.Location = new System.Drawing.Point(0, 28);
      this.itemLcdMessage.Name = "itemLcdMessage";
      this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemLcdMessage.Size = new System.Drawing.Size(494, 28);
      this.itemLcdMessage.TextSize = new System.Drawing.Size(97, 13);
      // 
      // itemKeypadShortcut
      // 
      this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
      this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
      this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 56);
      this.itemKeypadShortcut.Name = "itemKeypadShortcut";
      this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemKeypadShortcut.Size = new System.Drawing.Size(494, 28);
      this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
      // 
      // tabbedControlGroup2
      // 
      this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
      this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 156);
      this.tabbedControlGroup2.Name = "tabbedControlGroup2";
      this.tabbedControlGroup2.SelectedTabPage = this.groupAdvancedOptions;
      this.tabbedControlGroup2.Size = new System.Drawing.Size(500, 286);
      this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAuthenticationSettings,
            this.groupAuthorizationSettings,
            this.groupZones,
            this.groupTimeAttendanceSettings,
            this.groupAdvancedOptions});
      // 
      // groupAuthenticationSettings
      // 
      this.groupAuthenticationSettings.CustomizationFormText = "groupAuthenticationSettings";
      this.groupAuthenticationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAuthenticationModeSchedule,
            this.itemDefaultAuthenticationMode,
            this.itemFailedAttemptsTime,
            this.itemMaxFailedAttempts,
            this.itemRelinquishTime});
      this.groupAuthenticationSettings.Location = new System.Drawing.Point(0, 0);
      this.groupAuthenticationSettings.Name = "groupAuthenticationSettings";
      this.groupAuthenticationSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
      this.groupAuthenticationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.groupAuthenticationSettings.Size = new System.Drawing.Size(476, 241);
      // 
      // itemAuthenticationModeSchedule
      // 
      this.itemAuthenticationModeSchedule.Control = this.lueAuthenticationModeSchedule;
      this.itemAuthenticationModeSchedule.CustomizationFormText = "Authentication Mode Schedule:";
      this.itemAuthenticationModeSchedule.Location = new System.Drawing.Point(0, 28);
      this.itemAuthenticationModeSchedule.Name = "itemAuthenticationModeSchedule";
      this.itemAuthenticationModeSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemAuthenticationModeSchedule.Size = new System.Drawing.Size(476, 28);
      this.itemAuthenticationModeSchedule.Text = "Authentication Mode Schedule:";
      this.itemAuthenticationModeSchedule.TextSize = new System.Drawing.Size(149, 13);
      // 
      // itemDefaultAuthenticationMode
      // 
      this.itemDefaultAuthenticationMode.Control = this.lueDefaultAuthenticationMode;
      this.itemDefaultAuthenticationMode.CustomizationFormText = "Default Authentication Mode:";
      this.itemDefaultAuthenticationMode.Location = new System.Drawing.Point(0, 0);
      this.itemDefaultAuthenticationMode.Name = "itemDefaultAuthenticationMode";
      this.itemDefaultAuthenticationMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemDefaultAuthenticationMode.Size = new System.Drawing.Size(476, 28);
      this.itemDefaultAuthenticationMode.Text = "Default Authentication Mode:";
      this.itemDefaultAuthenticationMode.TextSize = new System.Drawing.Size(149, 13);
      // 
      // itemFailedAttemptsTime
      // 
      this.itemFailedAttemptsTime.Control = this.lueFailedAttemptsTime;
      this.itemFailedAttemptsTime.CustomizationFormText = "itemFailedAttemptsTime";
      this.itemFailedAttemptsTime.Location = new System.Drawing.Point(0, 56);
      this.itemFailedAttemptsTime.Name = "itemFailedAttemptsTime";
      this.itemFailedAttemptsTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemFailedAttemptsTime.Size = new System.Drawing.Size(476, 28);
      this.itemFailedAttemptsTime.TextSize = new System.Drawing.Size(149, 13);
      // 
      // itemMaxFailedAttempts
      // 
      this.itemMaxFailedAttempts.Control = this.spinMaxFailedAttempts;
      this.itemMaxFailedAttempts.CustomizationFormText = "Max failed attempts:";
      this.itemMaxFailedAttempts.Location = new System.Drawing.Point(0, 84);
      this.itemMaxFailedAttempts.Name = "itemMaxFailedAttempts";
      this.itemMaxFailedAttempts.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemMaxFailedAttempts.Size = new System.Drawing.Size(476, 28);
      this.itemMaxFailedAttempts.Tag = "";
      this.itemMaxFailedAttempts.Text = "Max failed attempts:";
      this.itemMaxFailedAttempts.TextSize = new System.Drawing.Size(149, 13);
      // 
      // itemRelinquishTime
      // 
      this.itemRelinquishTime.Control = this.cmbLockoutRelinquishTime;
      this.itemRelinquishTime.CustomizationFormText = "Lockout relinquish time [s]:";
      this.itemRelinquishTime.Location = new System.Drawing.Point(0, 112);
      this.itemRelinquishTime.Name = "itemRelinquishTime";
      this.itemRelinquishTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemRelinquishTime.Size = new System.Drawing.Size(476, 129);
      this.itemRelinquishTime.Text = "Lockout relinquish time [min]:";
      this.itemRelinquishTime.TextSize = new System.Drawing.Size(149, 13);
      // 
      // groupAuthorizationSettings
      // 
      this.groupAuthorizationSettings.CustomizationFormText = "groupAuthorizationSettings";
      this.groupAuthorizationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAuthorizationMode,
            this.itemTimeForApproval,
            this.itemTimeForRefusal});
      this.groupAuthorizationSettings.Location = new System.Drawing.Point(0, 0);
      this.groupAuthorizationSettings.Name = "groupAuthorizationSettings";
      this.groupAuthorizationSettings.Size = new System.Drawing.Size(476, 241);
      // 
      // itemAuthorizationMode
      // 
      this.itemAuthorizationMode.Control = this.cmbAuthorizationMode;
      this.itemAuthorizationMode.CustomizationFormText = "itemAuthorizationMode";
      this.itemAuthorizationMode.Location = new System.Drawing.Point(0, 0);
      this.itemAuthorizationMode.Name = "itemAuthorizationMode";
      this.itemAuthorizationMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemAuthorizationMode.Size = new System.Drawing.Size(476, 28);
      this.itemAuthorizationMode.TextSize = new System.Drawing.Size(110, 13);
      // 
      // itemTimeForApproval
      // 
      this.itemTimeForApproval.Control = this.spinTimeForApproval;
      this.itemTimeForApproval.CustomizationFormText = "itemTimeForApproval";
      this.itemTimeForApproval.Location = new System.Drawing.Point(0, 28);
      this.itemTimeForApproval.Name = "itemTimeForApproval";
      this.itemTimeForApproval.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemTimeForApproval.Size = new System.Drawing.Size(476, 28);
      this.itemTimeForApproval.TextSize = new System.Drawing.Size(110, 13);
      // 
      // itemTimeForRefusal
      // 
      this.itemTimeForRefusal.Control = this.spinTimeForRefusal;
      this.itemTimeForRefusal.CustomizationFormText = "itemTimeForRefusal";
      this.itemTimeForRefusal.Location = new System.Drawing.Point(0, 56);
      this.itemTimeForRefusal.Name = "itemTimeForRefusal";
      this.itemTimeForRefusal.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemTimeForRefusal.Size = new System.Drawing.Size(476, 185);
      this.itemTimeForRefusal.TextSize = new System.Drawing.Size(110, 13);
      // 
      // groupZones
      // 
      this.groupZones.CustomizationFormText = "groupZones";
      this.groupZones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.itemOccupancyCountAdjust,
            this.itemOccupanycLowerLimitEnforced,
            this.itemOccupancyUpperLimitEnforced});
      this.groupZones.Location = new System.Drawing.Point(0, 0);
      this.groupZones.Name = "groupZones";
      this.groupZones.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
      this.groupZones.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.groupZones.Size = new System.Drawing.Size(476, 241);
      // 
      // emptySpaceItem6
      // 
      this.emptySpaceItem6.AllowHotTrack = false;
      this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
      this.emptySpaceItem6.Location = new System.Drawing.Point(0, 78);
      this.emptySpaceItem6.Name = "emptySpaceItem6";
      this.emptySpaceItem6.Size = new System.Drawing.Size(476, 163);
      this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
      // 
      // itemOccupancyCountAdjust
      // 
      this.itemOccupancyCountAdjust.Control = this.chkOccupancyCountAdjust;
      this.itemOccupancyCountAdjust.CustomizationFormText = "Occupancy count adjust:";
      this.itemOccupancyCountAdjust.Location = new System.Drawing.Point(0, 0);
      this.itemOccupancyCountAdjust.Name = "itemOccupancyCountAdjust";
      this.itemOccupancyCountAdjust.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemOccupancyCountAdjust.Size = new System.Drawing.Size(476, 26);
      this.itemOccupancyCountAdjust.Text = "Occupancy count adjust:";
      this.itemOccupancyCountAdjust.TextSize = new System.Drawing.Size(155, 13);
      // 
      // itemOccupanycLowerLimitEnforced
      // 
      this.itemOccupanycLowerLimitEnforced.Control = this.chkOccupancyLowerLimitEnforced;
      this.itemOccupanycLowerLimitEnforced.CustomizationFormText = "Occupancy lower limit enforced:";
      this.itemOccupanycLowerLimitEnforced.Location = new System.Drawing.Point(0, 52);
      this.itemOccupanycLowerLimitEnforced.Name = "itemOccupanycLowerLimitEnforced";
      this.itemOccupanycLowerLimitEnforced.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemOccupanycLowerLimitEnforced.Size = new System.Drawing.Size(476, 26);
      this.itemOccupanycLowerLimitEnforced.Text = "Occupancy lower limit enforced:";
      this.itemOccupanycLowerLimitEnforced.TextSize = new System.Drawing.Size(155, 13);
      // 
      // itemOccupancyUpperLimitEnforced
      // 
      this.itemOccupancyUpperLimitEnforced.Control = this.chkOccupancyUpperLimitEnforced;
      this.itemOccupancyUpperLimitEnforced.CustomizationFormText = "Occupancy upper limit enforced:";
      this.itemOccupancyUpperLimitEnforced.Location = new System.Drawing.Point(0, 26);
      this.itemOccupancyUpperLimitEnforced.Name = "itemOccupancyUpperLimitEnforced";
      this.itemOccupancyUpperLimitEnforced.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemOccupancyUpperLimitEnforced.Size = new System.Drawing.Size(476, 26);
      this.itemOccupancyUpperLimitEnforced.Text = "Occupancy upper limit enforced:";
      this.itemOccupancyUpperLimitEnforced.TextSize = new System.Drawing.Size(155, 13);
      // 
      // groupTimeAttendanceSettings
      // 
      this.groupTimeAttendanceSettings.CustomizationFormText = "groupTimeAttendanceSettings";
      this.groupTimeAttendanceSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDefaultTAMode,
            this.itemAutomaticallyRegisterTALoginUponPhysicalAccess,
            this.itemTASchedule});
      this.groupTimeAttendanceSettings.Location = new System.Drawing.Point(0, 0);
      this.groupTimeAttendanceSettings.Name = "groupTimeAttendanceSettings";
      this.groupTimeAttendanceSettings.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
      this.groupTimeAttendanceSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.groupTimeAttendanceSettings.Size = new System.Drawing.Size(476, 241);
      // 
      // itemDefaultTAMode
      // 
      this.itemDefaultTAMode.Control = this.lueDefaultTaMode;
      this.itemDefaultTAMode.CustomizationFormText = "Default T&&A Mode:";
      this.itemDefaultTAMode.Location = new System.Drawing.Point(0, 0);
      this.itemDefaultTAMode.Name = "itemDefaultTAMode";
      this.itemDefaultTAMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemDefaultTAMode.Size = new System.Drawing.Size(476, 28);
      this.itemDefaultTAMode.Text = "Default T&&A Mode:";
      this.itemDefaultTAMode.TextSize = new System.Drawing.Size(91, 13);
      // 
      // itemAutomaticallyRegisterTALoginUponPhysicalAccess
      // 
      this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Control = this.checkAutomaticallyRegisterTALoginUponPhysicalAccess;
      this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.CustomizationFormText = "itemAutomaticallyRegisterTALoginUponPhysicalAccess";
      this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Location = new System.Drawing.Point(0, 56);
      this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Name = "itemAutomaticallyRegisterTALoginUponPhysicalAccess";
      this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.Size = new System.Drawing.Size(476, 185);
      this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.TextSize = new System.Drawing.Size(258, 13);
      this.itemAutomaticallyRegisterTALoginUponPhysicalAccess.TextToControlDistance = 5;
      // 
      // itemTASchedule
      // 
      this.itemTASchedule.Control = this.lueTaSchedule;
      this.itemTASchedule.CustomizationFormText = "T&&A Schedule:";
      this.itemTASchedule.Location = new System.Drawing.Point(0, 28);
      this.itemTASchedule.Name = "itemTASchedule";
      this.itemTASchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemTASchedule.Size = new System.Drawing.Size(476, 28);
      this.itemTASchedule.Text = "T&&A Schedule:";
      this.itemTASchedule.TextSize = new System.Drawing.Size(91, 13);
      // 
      // groupAdvancedOptions
      // 
      this.groupAdvancedOptions.CustomizationFormText = "groupAdvancedOptions";
      this.groupAdvancedOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
      this.groupAdvancedOptions.Location = new System.Drawing.Point(0, 0);
      this.groupAdvancedOptions.Name = "groupAdvancedOptions";
      this.groupAdvancedOptions.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
      this.groupAdvancedOptions.Size = new System.Drawing.Size(476, 241);
      // 
      // layoutControlGroup2
      // 
      this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
      this.layoutControlGroup2.GroupBordersVisible = false;
      this.layoutControlGroup2.Location = new System.Drawing.Point(0, 240);
      this.layoutControlGroup2.Name = "layoutControlGroup2";
      this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
      this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup2.Size = new System.Drawing.Size(476, 1);
      // 
      // layoutControlGroup3
      // 
      this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
      this.layoutControlGroup3.GroupBordersVisible = false;
      this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemThreadLevel,
            this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted,
            this.itemCancelForcedEntrySignalizationAfterAccessGranted,
            this.itemAccessGrantedRequiresDoorOpening,
            this.itemAccessDirection,
            this.itemBuzzerSignalizationPriority,
            this.itemTwoUsers,
            this.itemDenyOnRandomCheck,
            this.itemAcceptTrueAPBWhenDoorRemainOpen});
      this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup3.Name = "layoutControlGroup3";
      this.layoutControlGroup3.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
      this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup3.Size = new System.Drawing.Size(476, 240);
      // 
      // itemThreadLevel
      // 
      this.itemThreadLevel.Control = this.spinThreadLevel;
      this.itemThreadLevel.CustomizationFormText = "itemThreadLevel";
      this.itemThreadLevel.Location = new System.Drawing.Point(0, 0);
      this.itemThreadLevel.Name = "itemThreadLevel";
      this.itemThreadLevel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemThreadLevel.Size = new System.Drawing.Size(476, 28);
      this.itemThreadLevel.TextSize = new System.Drawing.Size(292, 13);
      // 
      // itemCancelDoorOpenToLongSignalizationAfterAccessGranted
      // 
      this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted.Control = this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted;
      this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted.CustomizationFormText = "itemCancelDoorOpenToLongSignalizationAfterAccessGranted";
      this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted.Location = new System.Drawing.Point(0, 28);
      this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted.Name = "itemCancelDoorOpenToLongSignalizationAfterAccessGranted";
      this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted.Size = new System.Drawing.Size(476, 26);
      this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted.TextSize = new System.Drawing.Size(292, 13);
      // 
      // itemCancelForcedEntrySignalizationAfterAccessGranted
      // 
      this.itemCancelForcedEntrySignalizationAfterAccessGranted.Control = this.checkCancelForcedEntrySignalizationAfterAccessGranted;
      this.itemCancelForcedEntrySignalizationAfterAccessGranted.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.itemCancelForcedEntrySignalizationAfterAccessGranted.CustomizationFormText = "itemCancelForcedEntrySignalizationAfterAccessGranted";
      this.itemCancelForcedEntrySignalizationAfterAccessGranted.Location = new System.Drawing.Point(0, 54);
      this.itemCancelForcedEntrySignalizationAfterAccessGranted.Name = "itemCancelForcedEntrySignalizationAfterAccessGranted";
      this.itemCancelForcedEntrySignalizationAfterAccessGranted.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemCancelForcedEntrySignalizationAfterAccessGranted.Size = new System.Drawing.Size(476, 26);
      this.itemCancelForcedEntrySignalizationAfterAccessGranted.TextSize = new System.Drawing.Size(292, 13);
      // 
      // itemAccessGrantedRequiresDoorOpening
      // 
      this.itemAccessGrantedRequiresDoorOpening.Control = this.checkAccessGrantedRequiresDoorOpening;
      this.itemAccessGrantedRequiresDoorOpening.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.itemAccessGrantedRequiresDoorOpening.CustomizationFormText = "itemAccessGrantedRequiresDoorOpening";
      this.itemAccessGrantedRequiresDoorOpening.Location = new System.Drawing.Point(0, 80);
      this.itemAccessGrantedRequiresDoorOpening.Name = "itemAccessGrantedRequiresDoorOpening";
      this.itemAccessGrantedRequiresDoorOpening.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemAccessGrantedRequiresDoorOpening.Size = new System.Drawing.Size(476, 26);
      this.itemAccessGrantedRequiresDoorOpening.TextSize = new System.Drawing.Size(292, 13);
      // 
      // itemAccessDirection
      // 
      this.itemAccessDirection.Control = this.cmbAccessDirection;
      this.itemAccessDirection.CustomizationFormText = "itemAccessDirection";
      this.itemAccessDirection.Location = new System.Drawing.Point(0, 184);
      this.itemAccessDirection.Name = "itemAccessDirection";
      this.itemAccessDirection.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemAccessDirection.Size = new System.Drawing.Size(476, 28);
      this.itemAccessDirection.TextSize = new System.Drawing.Size(292, 13);
      // 
      // itemBuzzerSignalizationPriority
      // 
      this.itemBuzzerSignalizationPriority.Control = this.spinBuzzerSignalizationPriority;
      this.itemBuzzerSignalizationPriority.CustomizationFormText = "itemBuzzerSignalizationPriority";
      this.itemBuzzerSignalizationPriority.Location = new System.Drawing.Point(0, 212);
      this.itemBuzzerSignalizationPriority.Name = "itemBuzzerSignalizationPriority";
      this.itemBuzzerSignalizationPriority.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemBuzzerSignalizationPriority.Size = new System.Drawing.Size(476, 28);
      this.itemBuzzerSignalizationPriority.TextSize = new System.Drawing.Size(292, 13);
      // 
      // itemTwoUsers
      // 
      this.itemTwoUsers.Control = this.checkEditTwoUsers;
      this.itemTwoUsers.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.itemTwoUsers.CustomizationFormText = "itemTwoUsers";
      this.itemTwoUsers.Location = new System.Drawing.Point(0, 132);
      this.itemTwoUsers.Name = "itemTwoUsers";
      this.itemTwoUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemTwoUsers.Size = new System.Drawing.Size(476, 26);
      this.itemTwoUsers.TextSize = new System.Drawing.Size(292, 13);
      // 
      // itemDenyOnRandomCheck
      // 
      this.itemDenyOnRandomCheck.Control = this.checkEditDenyOnRandomCheck;
      this.itemDenyOnRandomCheck.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.itemDenyOnRandomCheck.Location = new System.Drawing.Point(0, 158);
      this.itemDenyOnRandomCheck.Name = "itemDenyOnRandomCheck";
      this.itemDenyOnRandomCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemDenyOnRandomCheck.Size = new System.Drawing.Size(476, 26);
      this.itemDenyOnRandomCheck.TextSize = new System.Drawing.Size(292, 13);
      // 
      // itemAcceptTrueAPBWhenDoorRemainOpen
      // 
      this.itemAcceptTrueAPBWhenDoorRemainOpen.Control = this.chkAcceptTrueAPBWhenDoorRemainOpen;
      this.itemAcceptTrueAPBWhenDoorRemainOpen.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.itemAcceptTrueAPBWhenDoorRemainOpen.CustomizationFormText = "itemAcceptTrueAPBWhenDoorRemainOpen";
      this.itemAcceptTrueAPBWhenDoorRemainOpen.Location = new System.Drawing.Point(0, 106);
      this.itemAcceptTrueAPBWhenDoorRemainOpen.Name = "itemAcceptTrueAPBWhenDoorRemainOpen";
      this.itemAcceptTrueAPBWhenDoorRemainOpen.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemAcceptTrueAPBWhenDoorRemainOpen.Size = new System.Drawing.Size(476, 26);
      this.itemAcceptTrueAPBWhenDoorRemainOpen.TextSize = new System.Drawing.Size(292, 13);
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem5.Control = this.spinMaxFailedAttempts;
      this.layoutControlItem5.CustomizationFormText = "MaxFailedAttempts";
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(359, 24);
      this.layoutControlItem5.Text = "Max failed attempts:";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(181, 13);
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem7.Control = this.spinThreadLevel;
      this.layoutControlItem7.CustomizationFormText = "ThreadLevel";
      this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(359, 24);
      this.layoutControlItem7.Text = "Thread level:";
      this.layoutControlItem7.TextSize = new System.Drawing.Size(181, 13);
      // 
      // layoutControlItem19
      // 
      this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem19.Control = this.txtDescription;
      this.layoutControlItem19.CustomizationFormText = "Description:";
      this.layoutControlItem19.Location = new System.Drawing.Point(0, 196);
      this.layoutControlItem19.Name = "layoutControlItem19";
      this.layoutControlItem19.Size = new System.Drawing.Size(710, 108);
      this.layoutControlItem19.Text = "Description:";
      this.layoutControlItem19.TextSize = new System.Drawing.Size(181, 13);
      // 
      // AccessPointAddView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId(this, null);
      this.Controls.Add(this.layoutControl2);
      this.Name = "AccessPointAddView";
      this.ParentHeight = 490;
      this.ParentWidth = 500;
      this.Size = new System.Drawing.Size(500, 490);
      this.Controls.SetChildIndex(this.layoutControlBase, 0);
      this.Controls.SetChildIndex(this.lblError, 0);
      this.Controls.SetChildIndex(this.layoutControl2, 0);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
      this.layoutControlBase.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
      this.layoutControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEditDenyOnRandomCheck.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditTwoUsers.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinBuzzerSignalizationPriority.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinTimeForRefusal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinTimeForApproval.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAuthorizationMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAccessDirection.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAccessGrantedRequiresDoorOpening.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueFailedAttemptsTime.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkCancelForcedEntrySignalizationAfterAccessGranted.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkAutomaticallyRegisterTALoginUponPhysicalAccess.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueDefaultAuthenticationMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueAuthenticationModeSchedule.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueTaSchedule.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lueDefaultTaMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinThreadLevel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinMaxFailedAttempts.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyCountAdjust.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyUpperLimitEnforced.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOccupancyLowerLimitEnforced.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbLockoutRelinquishTime.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkAcceptTrueAPBWhenDoorRemainOpen.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupAuthenticationSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAuthenticationModeSchedule)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemDefaultAuthenticationMode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemFailedAttemptsTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemMaxFailedAttempts)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemRelinquishTime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupAuthorizationSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAuthorizationMode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemTimeForApproval)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemTimeForRefusal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupZones)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyCountAdjust)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemOccupanycLowerLimitEnforced)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemOccupancyUpperLimitEnforced)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupTimeAttendanceSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemDefaultTAMode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticallyRegisterTALoginUponPhysicalAccess)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemTASchedule)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedOptions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemThreadLevel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemCancelDoorOpenToLongSignalizationAfterAccessGranted)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemCancelForcedEntrySignalizationAfterAccessGranted)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAccessGrantedRequiresDoorOpening)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAccessDirection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemBuzzerSignalizationPriority)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemTwoUsers)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemDenyOnRandomCheck)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemAcceptTrueAPBWhenDoorRemainOpen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
