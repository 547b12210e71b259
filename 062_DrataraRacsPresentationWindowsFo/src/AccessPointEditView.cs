/*
 * A DevExpress WinForms editor for an access point, implementing the view interfaces a presenter
 * drives. The presenter binds lookup data through the Fill* methods, loads the entity with
 * FillControls and switches editability through SetCommandState. Meanwhile the form's own event
 * handlers keep dependent inputs consistent: occupancy limits against count adjust, door opening
 * against two users, and lockout fields against the failed-attempts time. The two schedule lists
 * are cached in fields and rebound through Get*Schedules, which filters them by organization
 * availability unless the matching Lock*Selection call has set its flag.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;

    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common;
    using Dratara.Domain.Common.Entities;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.WindowsForms.StandardView.Core;

    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Application.Views.StandardView.Common;
    using Dratara.Racs.Domain.MainModule.Entities;

    public partial class AccessPointEditView : EditView, IFullAccessPointEditView
    {
        /// <summary>
        /// The FailedAttemptsTime seen by the previous change event, compared with the new one so
        /// that lockout defaults are applied only when a time is first chosen after none.
        /// </summary>
        private int? _failedAttemptsTimeLastValue;
        /// <summary>
        /// Set only by the Lock*Selection methods; read by SetCommandState to reapply read-only on
        /// command 4 and by Get*Schedules to skip the availability filter.
        /// </summary>
        private bool _disableTAScheduleSelection, _disableAuthenticationModeScheduleSelection;
        /// <summary>
        /// Private copies of the schedule lists passed to FillTASchedules and
        /// FillAuthenticationPolicySchedules, kept so the lookup data sources can be recomputed
        /// when selection is locked.
        /// </summary>
        private List<Schedule> _taSchedules, _authenticationSchedules;

        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private SpinEdit spinMaxFailedAttempts;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private CheckEdit chkOccupancyCountAdjust;
        private CheckEdit chkOccupancyUpperLimitEnforced;
        private CheckEdit chkOccupancyLowerLimitEnforced;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private LookUpEdit lueTaSchedule;
        private LookUpEdit lueDefaultTaMode;
        private MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        private TextEdit txtID;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup groupGeneral;
        private LookUpEdit lueAuthenticationModeSchedule;
        private LookUpEdit lueDefaultAuthenticationMode;
        private TextEdit txtZoneFrom;
        private TextEdit txtZoneTo;
        private TextEdit txtAlarmZone;
        private LayoutControlGroup groupZones;
        private LayoutControlItem itemAlarmZone;
        private LayoutControlItem itemZoneTo;
        private LayoutControlItem itemZoneFrom;
        private CheckEdit checkAutomaticallyRegisterTALoginUponPhysicalAccess;
        private CheckEdit checkCancelDoorOpenTooLongSignalizationAfterAccessGranted;
        private CheckEdit checkCancelForcedEntrySignalizationAfterAccessGranted;
        private LayoutControlGroup groupTaeSettings;
        private LayoutControlItem itemDefaultTAMode;
        private LayoutControlItem itemTASchedule;
        private LayoutControlItem itemAutomaticallyRegisterTALoginUponPhysicalAccess;
        private TabbedControlGroup tabbedControlGroup2;
        private LayoutControlGroup groupAuthenticationSettings;
        private LayoutControlGroup groupAdditionalInfo;
        private LayoutControlItem itemCancelDoorOpenTooLongSignalizationAfterAccessGranted;
        private LayoutControlItem itemCancelForcedEntrySignalizationAfterAccessGranted;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem itemMaxFailedAttempts;
        private LayoutControlItem itemRelinquishTime;
        private EmptySpaceItem emptySpaceItem1;
        private SpinEdit spinThreadLevel;
        private LayoutControlItem itemThreadLevel;
        private TextEdit txtInternalZone;
        private LayoutControlItem itemInternalZone;
        private LookUpEdit lueFailedAttemptsTime;
        private LayoutControlItem itemFailedAttemptsTime;
        private CheckEdit checkAccessGrantedRequiresDoorOpening;
        private LayoutControlItem itemAccessGrantedRequiresDoorOpening;
        private LookUpEdit lueCredentialDataInputCardHolders;
        private ImageComboBoxEdit cmbAccessDirection;
        private LayoutControlItem itemAccessDirection;
        private LayoutControlItem itemCredentialDataInputCardHolder;
        private LayoutControlItem itemDefaultAuthenticationMode;
        private LayoutControlItem itemAuthenticationModeSchedule;
        private LayoutControlItem itemOccupancyCountAdjust;
        private LayoutControlItem itemOccupanycUpperLimitEnforced;
        private LayoutControlItem itemOccupancyLowerLimitEnforced;
        private SpinEdit spinTimeForRefusal;
        private SpinEdit spinTimeForApproval;
        private ImageComboBoxEdit cmbAuthorizationMode;
        private LayoutControlGroup groupAuthorizationSettings;
        private LayoutControlItem itemAuthorizationMode;
        private LayoutControlItem itemTimeForApproval;
        private LayoutControlItem itemTimeForRefusal;
        private SpinEdit spinBuzzerSignalizationPriority;
        private LayoutControlItem itemBuzzerSignalizationPriority;
        private TextEdit txtLcdMessage;
        private LayoutControlItem itemLcdMessage;
        private LookUpEdit cmbKeypadShortcut;
        private LayoutControlItem itemKeypadShortcut;
        private CheckEdit checkTwoUsers;
        private LayoutControlItem itemTwoUsers;
        private CheckEdit checkEditDenyOnRandomCheck;
        private LayoutControlItem itemDenyOnRandomCheck;
        private ImageComboBoxEdit cmbLockoutRelinquishTime;
        private CheckEdit checkAcceptTrueAPBWhenDoorRemainOpen;
        private LayoutControlItem itemAcceptTrueAPBWhenDoorRemainOpen;

        /// <summary>
        /// The three occupancy checkboxes share one handler, so a change to any of them
        /// re-evaluates the whole occupancy rule. The handlers also fire on programmatic writes,
        /// such as those in ClearControls and in the handlers themselves.
        /// </summary>
        public AccessPointEditView()
        {
            InitializeComponent();
            Load += AccessPointEditViewLoad;
            chkOccupancyCountAdjust.CheckedChanged += ChkOccupancyCountAdjustCheckedChanged;
            chkOccupancyLowerLimitEnforced.CheckedChanged += ChkOccupancyCountAdjustCheckedChanged;
            chkOccupancyUpperLimitEnforced.CheckedChanged += ChkOccupancyCountAdjustCheckedChanged;
            checkAccessGrantedRequiresDoorOpening.CheckStateChanged += ChkAccessGrantedRequiresDoorOpeningCheckedChanged;
            checkTwoUsers.CheckedChanged += ChkTwoUsersCheckedChanged;
            lueFailedAttemptsTime.EditValueChanged += LueFailedAttemptsTimeEditValueChanged;
        }

        /// <summary>
        /// Forces the tabbed group to open on the authentication tab each time the form loads.
        /// </summary>
        private void AccessPointEditViewLoad(object sender, EventArgs e)
        {
            tabbedControlGroup2.SelectedTabPage = groupAuthenticationSettings;
        }

        /// <summary>
        /// Keeps the rule that the limit checkboxes can only be checked while count adjust is
        /// checked, and that count adjust stays locked on while any limit is checked. Trace: with
        /// upper limit checked, the user unchecks count adjust; the first block re-checks it and
        /// returns, and that write re-enters this handler in the Checked state, which greys the
        /// box. Unchecking both limits later re-enters in the Checked state with no limit set, so
        /// the box looks enabled again.
        /// </summary>
        private void ChkOccupancyCountAdjustCheckedChanged(object sender, EventArgs e)
        {
            if (chkOccupancyCountAdjust.CheckState == CheckState.Unchecked)
            {
                if (chkOccupancyLowerLimitEnforced.Checked || chkOccupancyUpperLimitEnforced.Checked)
                {
                    MakeChkOccupancyCountAdjustLooksLikeDisabled();
                    chkOccupancyCountAdjust.CheckState = CheckState.Checked;
                    return;
                }
            }
            
            // Reached on a Checked state either directly or through the re-entry caused by the
            // write above.
            if (chkOccupancyCountAdjust.CheckState == CheckState.Checked)
            {
                if (chkOccupancyLowerLimitEnforced.Checked || chkOccupancyUpperLimitEnforced.Checked)
                {
                    MakeChkOccupancyCountAdjustLooksLikeDisabled();
                }
                else
                {
                    MakeChkOccupancyCountAdjustLooksLikeEnabled();
                }

                // Once count adjust is on, both limits become selectable.
                chkOccupancyLowerLimitEnforced.Enabled = true;
                chkOccupancyUpperLimitEnforced.Enabled = true;
            }
            else if (chkOccupancyCountAdjust.CheckState == CheckState.Unchecked)
            {
                if (chkOccupancyLowerLimitEnforced.Checked && chkOccupancyUpperLimitEnforced.Checked)
                {
                    return;
                }
                else
                {
                    // Here both limits are already unchecked, because the first block returned
                    // otherwise. Disabling them stops them from being checked until count adjust
                    // is checked again. The CheckState writes re-enter this handler, which takes
                    // this same branch again.
                    chkOccupancyLowerLimitEnforced.Enabled = false;
                    chkOccupancyUpperLimitEnforced.Enabled = false;
                    chkOccupancyLowerLimitEnforced.CheckState = CheckState.Unchecked;
                    chkOccupancyUpperLimitEnforced.CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Door opening and two users exclude each other. Accepting true anti-passback while the
        /// door remains open depends on door opening, so clearing door opening also clears and
        /// disables that option, so no checked value remains behind a disabled box.
        /// </summary>
        private void ChkAccessGrantedRequiresDoorOpeningCheckedChanged(object sender, EventArgs e)
        {
            if (checkAccessGrantedRequiresDoorOpening.Checked)
            {
                checkTwoUsers.Enabled = false;
                checkAcceptTrueAPBWhenDoorRemainOpen.Enabled = true;
            }
            else
            {
                checkTwoUsers.Enabled = true;
                checkAcceptTrueAPBWhenDoorRemainOpen.Enabled = false;
                checkAcceptTrueAPBWhenDoorRemainOpen.Checked = false;
            }
        }

        /// <summary>
        /// The counterpart of the door-opening handler: while two users is checked, door opening
        /// cannot be changed.
        /// </summary>
        private void ChkTwoUsersCheckedChanged(object sender, EventArgs e)
        {
            if (checkTwoUsers.Checked)
            {
                checkAccessGrantedRequiresDoorOpening.Enabled = false;
            }
            else
            {
                checkAccessGrantedRequiresDoorOpening.Enabled = true;
            }
        }

        /// <summary>
        /// Uses ReadOnly instead of Enabled = false and greys only the caption (ARGB
        /// 255,170,170,170), so the checkbox still shows its checked mark while ignoring clicks.
        /// </summary>
        private void MakeChkOccupancyCountAdjustLooksLikeDisabled()
        {
            chkOccupancyCountAdjust.Properties.ReadOnly = true;
            itemOccupancyCountAdjust.AppearanceItemCaption.ForeColor = Color.FromArgb(255, 170, 170, 170);
        }
        
        /// <summary>
        /// Undoes the locked look by making the box editable again and setting the caption colour
        /// back to white.
        /// </summary>
        private void MakeChkOccupancyCountAdjustLooksLikeEnabled()
        {
            chkOccupancyCountAdjust.Properties.ReadOnly = false;
            itemOccupancyCountAdjust.AppearanceItemCaption.ForeColor = Color.White;
        }

        /// <summary>
        /// Trace: clearing the time zeroes and disables max attempts and relinquish time. Choosing
        /// a time after none sets both to 3 and enables them. Switching from one time to another
        /// only enables them, so the values already entered are kept. The last value is updated at
        /// the end so the next event compares against the current one.
        /// </summary>
        private void LueFailedAttemptsTimeEditValueChanged(object sender, EventArgs e)
        {
            if (!FailedAttemptsTime.HasValue)
            {
                spinMaxFailedAttempts.EditValue = 0;
                cmbLockoutRelinquishTime.EditValue = 0;
                spinMaxFailedAttempts.Enabled = false;
                cmbLockoutRelinquishTime.Enabled = false;
            }
            else
            {
                if (!_failedAttemptsTimeLastValue.HasValue)
                {
                    spinMaxFailedAttempts.EditValue = 3;
                    cmbLockoutRelinquishTime.EditValue = 3;
                }
                spinMaxFailedAttempts.Enabled = true;
                cmbLockoutRelinquishTime.Enabled = true;
            }
            _failedAttemptsTimeLastValue = FailedAttemptsTime;
        }

        private void LueAuthenticationModeScheduleKeyDown(object sender, KeyEventArgs e)
        {
            // Fires only when the whole text is selected, so Backspace or Delete would empty the
            // editor; partial edits are ignored.
            if (lueAuthenticationModeSchedule.SelectionLength == lueAuthenticationModeSchedule.Text.Length)
            {
                if (e.KeyData == Keys.Back || e.KeyData == Keys.Delete)
                {
                    lueDefaultAuthenticationMode.EditValue = null;
                }
            }
        }

        private void LueTaScheduleKeyDown(object sender, KeyEventArgs e)
        {
            if (lueTaSchedule.SelectionLength == lueTaSchedule.Text.Length)
            {
                if (e.KeyData == Keys.Back || e.KeyData == Keys.Delete)
                {
                    lueDefaultAuthenticationMode.EditValue = null;
                }
            }
        }

        /// <summary>
        /// A Delete-kind editor button clears the selection to null instead of editing text; the
        /// two handlers below do the same for their editors.
        /// </summary>
        private void LueTaScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueTaSchedule.EditValue = null;
            }
        }

        private void LueAuthenticationModeScheduleButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueAuthenticationModeSchedule.EditValue = null;
            }
        }

        private void LueCredentialDataInputCardHoldersPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueCredentialDataInputCardHolders.EditValue = null;
            }
        }

        /// <summary>
        /// Command code 1 returns without calling the base, so that command's state is left
        /// untouched on this view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    {
                        // Base applies the state first; the lines after it then override the
                        // editability of specific editors.
                        base.SetCommandState(command, commandState);

                        // The ID and zone fields stay read-only whatever state the base applied.
                        txtID.Properties.ReadOnly = true;
                        txtAlarmZone.Properties.ReadOnly = true;
                        txtZoneFrom.Properties.ReadOnly = true;
                        txtZoneTo.Properties.ReadOnly = true;
                        txtInternalZone.Properties.ReadOnly = true;

                        // Reapplies any lock from Lock*Selection after the base has applied its
                        // state.
                        lueAuthenticationModeSchedule.ReadOnly = _disableAuthenticationModeScheduleSelection;
                        lueTaSchedule.ReadOnly = _disableTAScheduleSelection;
                        break;
                    }
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Setting lueFailedAttemptsTime to null fires its change handler, which zeroes and
        /// disables the lockout fields and resets _failedAttemptsTimeLastValue. The following lines
        /// then null those fields, and the next time chosen gets the default of 3 again.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtAlarmZone.Text = string.Empty;
            txtZoneFrom.Text = string.Empty;
            txtZoneTo.Text = string.Empty;

            lueFailedAttemptsTime.EditValue = null;
            cmbLockoutRelinquishTime.EditValue = null;
            spinMaxFailedAttempts.EditValue = null;
            spinThreadLevel.EditValue = null;

            chkOccupancyCountAdjust.Checked = false;
            chkOccupancyLowerLimitEnforced.Checked = false;
            chkOccupancyUpperLimitEnforced.Checked = false;
            checkAcceptTrueAPBWhenDoorRemainOpen.Checked = false;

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

        /// <summary>
        /// The TwoUsers error is also raised as a message when its tab is not the selected one. The
        /// message is prefixed with that tab's caption so the user knows where to look.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            if (!validationResult.IsValid("TwoUsers") && tabbedControlGroup2.SelectedTabPage != groupAdditionalInfo)
            {
                ShowError(StandardErrorMessages.ValidationError + ": " + groupAdditionalInfo.Text + " --> " + validationResult.GetPropertyValidationErrorMessage("TwoUsers"));
            }

            // Every other error is passed to the base ShowErrors together with the editors listed
            // here.
            ShowErrors(validationResult, new Control[] { txtName, txtDescription, lueDefaultTaMode, spinThreadLevel, lueFailedAttemptsTime, spinMaxFailedAttempts, cmbLockoutRelinquishTime, chkOccupancyCountAdjust, checkAccessGrantedRequiresDoorOpening, txtLcdMessage, cmbKeypadShortcut, checkTwoUsers });
        }

        #region IAccessPointEditView Members

        /// <summary>
        /// Explicit interface implementation over the typed property below. Assigning a handler
        /// that does not implement IFullAccessPointEditViewEvents throws InvalidCastException; null
        /// passes through.
        /// </summary>
        IAccessPointEditViewEvents IAccessPointEditView.EventsHandler
        {
            get
            {
                return EventsHandler;
            }
            set
            {
                EventsHandler = (IFullAccessPointEditViewEvents)value;
            }
        }

        public void FillFailedAttemptsTimeValues(IEnumerable<ParameterValue> values)
        {
            lueFailedAttemptsTime.Properties.DataSource = values;
        }

        /// <summary>
        /// Makes the TA schedule lookup read-only and hides its first two buttons, which must
        /// exist. The flag is set before rebinding, so GetTASchedules returns the unfiltered cached
        /// list and the read-only lookup can still display a schedule not available for the
        /// organization.
        /// </summary>
        public void LockTAScheduleSelection()
        {
            lueTaSchedule.ReadOnly = true;
            lueTaSchedule.Properties.Buttons[0].Visible = false;
            lueTaSchedule.Properties.Buttons[1].Visible = false;

            _disableTAScheduleSelection = true;
            lueTaSchedule.Properties.DataSource = GetTASchedules();
        }

        /// <summary>
        /// Same locking as LockTAScheduleSelection, applied to the authentication mode schedule
        /// lookup.
        /// </summary>
        public void LockAuthenticationModeScheduleSelection()
        {
            lueAuthenticationModeSchedule.ReadOnly = true;
            lueAuthenticationModeSchedule.Properties.Buttons[0].Visible = false;
            lueAuthenticationModeSchedule.Properties.Buttons[1].Visible = false;

            _disableAuthenticationModeScheduleSelection = true;
            lueAuthenticationModeSchedule.Properties.DataSource = GetAuthSchedules();
        }

        /// <summary>
        /// Returns the cached list itself when locked; otherwise returns a new list holding only
        /// schedules with AvailableForOrganization set.
        /// </summary>
        private List<Schedule> GetTASchedules()
        {
            if (_disableTAScheduleSelection) return _taSchedules;

            return _taSchedules.Where(e => e.AvailableForOrganization).ToList();
        }

        /// <summary>
        /// Same rule as GetTASchedules, applied to the authentication schedules.
        /// </summary>
        private List<Schedule> GetAuthSchedules()
        {
            if (_disableAuthenticationModeScheduleSelection) return _authenticationSchedules;

            return _authenticationSchedules.Where(e => e.AvailableForOrganization).ToList();
        }

        #endregion

        #region IFullAccessPointEditView Members

        /// <summary>
        /// Hides the base EventsHandler with the full events type. The getter casts the base value,
        /// so it throws if the base holds a handler of another type.
        /// </summary>
        public new IFullAccessPointEditViewEvents EventsHandler
        {
            get
            {
                return (IFullAccessPointEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Count adjust is disabled when the access point has an InternalForID. Nothing in this
        /// method re-enables it for later entities.
        /// </summary>
        public void FillControls(AccessPoint accessPoint)
        {
            UpdateViewFromEntity(accessPoint);

            if (accessPoint.InternalForID.HasValue)
            {
                chkOccupancyCountAdjust.Enabled = false;
            }
        }

        public void FillTimeAttendanceModeList(IList<TimeAttendanceMode> timeAttendanceModes)
        {
            lueDefaultTaMode.Properties.DataSource = timeAttendanceModes;
        }

        /// <summary>
        /// ToList copies the incoming schedules, so later changes to the caller's list do not reach
        /// the cache. Filtering depends on the lock flag at the time of the call.
        /// </summary>
        public void FillTASchedules(IList<Schedule> schedules)
        {
            _taSchedules = schedules.ToList();
            lueTaSchedule.Properties.DataSource = GetTASchedules();
        }

        public void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies)
        {
            lueDefaultAuthenticationMode.Properties.DataSource = authenticationPolicies;
        }

        /// <summary>
        /// Same caching and filtering as FillTASchedules, for the authentication mode schedule
        /// lookup.
        /// </summary>
        public void FillAuthenticationPolicySchedules(IList<Schedule> schedules)
        {
            _authenticationSchedules = schedules.ToList();
            lueAuthenticationModeSchedule.Properties.DataSource = GetAuthSchedules();
        }

        public void FillCredentialDataInputs(IList<CredentialDataInput> credentialDataInputs)
        {
            lueCredentialDataInputCardHolders.Properties.DataSource = credentialDataInputs;
        }

        /// <summary>
        /// Items are added with byte as the value type, as they are for authorization modes below;
        /// relinquish times use int.
        /// </summary>
        public void FillAccessDirections(IList<ListItem> accessDirections)
        {
            cmbAccessDirection.AddItemsFromListItems(accessDirections, typeof(byte), false);
        }

        public void FillAuthorizationModes(IList<ListItem> authorizationModes)
        {
            cmbAuthorizationMode.AddItemsFromListItems(authorizationModes, typeof(byte), false);
        }

        public void FillRelinquishTimes(List<ListItem> relinquishTimeValues)
        {
            cmbLockoutRelinquishTime.AddItemsFromListItems(relinquishTimeValues, typeof(int), false);
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        /// <summary>
        /// Shrinks the parent by 220 pixels on each call, so repeated calls keep shrinking it;
        /// Parent must not be null.
        /// </summary>
        public void MatchViewHeightToDefaultValueEditMode()
        {
            Parent.Height -= 220;
        }

        /// <summary>
        /// LayoutVisibility.Never removes the general group and the zone and card-holder input
        /// items from the layout, not just hiding their contents.
        /// </summary>
        public void HideControlsInDefaultValueEditMode()
        {
            groupGeneral.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemAlarmZone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemZoneTo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemZoneFrom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemInternalZone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemCredentialDataInputCardHolder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #endregion
    }
}
