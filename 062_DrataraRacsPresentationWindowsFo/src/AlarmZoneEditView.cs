/*
 * Edit view for one alarm zone. The presenter fills it with FillAlarmZone, FillSchedules,
 * FillAlarmZones and FillKeypadShortcutValues, and reads the entered values back through the
 * read-only properties. UI events go through OnTestCommand and OnDelayOnRequestChanged to the
 * EventsHandler. The disable-access check box decides whether quick disarming can be set. The
 * schedule list is filtered to organization-available schedules unless LockScheduleSelection ran
 * before FillSchedules. Expanding or collapsing the postpone-autoarming group changes ParentHeight
 * by a fixed amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AlarmZoneEditView : EditView, IAlarmZoneEditView
    {
        /// <summary>
        /// Set only by LockScheduleSelection. It stops GetSchedules from filtering, and
        /// SetCommandState uses it to keep the schedule lookup read-only.
        /// </summary>
        private bool _disableArmingScheduleSelection;
        /// <summary>
        /// Copy of the list passed to FillSchedules; GetSchedules builds the lookup data source
        /// from it.
        /// </summary>
        private List<Schedule> _schedules;

        /// <summary>
        /// The handler is wired and then run once, so the starting state applies. The check box
        /// starts unchecked, so quick disarming starts disabled and unchecked.
        /// </summary>
        public AlarmZoneEditView()
        {
            InitializeComponent();

            checkDisableAccess.CheckedChanged += CheckDisableAccessCheckedChanged;
            CheckDisableAccessCheckedChanged();
        }

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Is called after the view is loaded.
        /// </summary>
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Called after the base load so the form height matches groups that are collapsed in
            // the designer, such as the postpone-autoarming group (Expanded = false).
            MatchViewToLayoutControlGroupsStates(layoutControl2);
        }

        /// <summary>
        /// Only the postpone-autoarming group adds height (125); any other group adds 0, so
        /// ParentHeight is unchanged for it.
        /// </summary>
        protected override void IncreaseParentHeight(DevExpress.XtraLayout.LayoutGroup group)
        {
            ParentHeight += GetGroupHeight(group);
        }

        protected override void DecreaseParentHeight(DevExpress.XtraLayout.LayoutGroup group)
        {
            ParentHeight -= GetGroupHeight(group);
        }

        /// <summary>
        /// Groups are matched by Name, not by reference. The 125 pairs with DecreaseParentHeight,
        /// so expanding and then collapsing gives back the starting height.
        /// </summary>
        private int GetGroupHeight(DevExpress.XtraLayout.LayoutGroup group)
        {
            if (group.Name == groupPostponeAutoarming.Name)
                return 125;
            else
                return 0;
        }
        #endregion

        #region Event handling

        /// <summary>
        /// Matches the EventHandler signature for CheckedChanged. The inner call binds to the
        /// parameterless overload, because C# prefers a candidate that needs no default arguments,
        /// so it does not recurse.
        /// </summary>
        private void CheckDisableAccessCheckedChanged(object sender = null, EventArgs e = null)
        {
            CheckDisableAccessCheckedChanged();
        }

        /// <summary>
        /// Checked enables quick disarming. Unchecked disables it and also clears it, so a hidden
        /// true value cannot be read back. Indeterminate changes nothing.
        /// </summary>
        private void CheckDisableAccessCheckedChanged()
        {
            if (checkDisableAccess.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                chkQuickDisarming.Enabled = true;
            }
            else if (checkDisableAccess.CheckState == System.Windows.Forms.CheckState.Unchecked)
            {
                chkQuickDisarming.Enabled = false;
                chkQuickDisarming.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        private void SpinDelayOnRequestEditValueChanged(object sender, EventArgs e)
        {
            OnDelayOnRequestChanged();
        }

        /// <summary>
        /// Button index 1 is the Delete button, the second button added in the designer, so
        /// pressing it clears the parent selection.
        /// </summary>
        private void LueParentPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
                lueParent.EditValue = null;
        }
        #endregion

        #region Implementation of IAlarmZoneEditView

        public IAlarmZoneEditViewEvents EventsHandler
        {
            // Casts the base handler. A handler of another type would throw InvalidCastException
            // on read.
            get { return (IAlarmZoneEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string AlarmZoneName
        {
            get { return txtName.Text; }
        }

        public bool QuickDisarming
        {
            get { return chkQuickDisarming.Checked; }
        }

        /// <summary>
        /// Reads the lookup's ValueMember, the schedule ID; clearing the lookup sets EditValue to
        /// null.
        /// </summary>
        public int? ArmingScheduleID
        {
            get
            {
                return lueArmingSchedule.EditValue.AsNullableIntValue();
            }
        }

        public int? ParentID
        {
            get
            {
                return lueParent.EditValue.AsNullableIntValue();
            }
        }

        public int IncomingArmingTime
        {
            get
            {
                return spinIncomingArmingTime.EditValue.AsIntValue();
            }
        }

        public int DelayWhenNotReady
        {
            get
            {
                return spinDelayWhenNotReady.EditValue.AsIntValue();
            }
        }

        public int DelayOnRequest
        {
            get
            {
                return spinDelayOnRequest.EditValue.AsIntValue();
            }
        }

        public bool PostponeAutoArming
        {
            get
            {
                return chkPostponeAutoArming.Checked;
            }
        }

        public bool DisableAccess
        {
            get { return checkDisableAccess.Checked; }
        }

        public string LcdMessage
        {
            get
            {
                return txtLCDMessage.Text;
            }
        }

        /// <summary>
        /// The int from the helper is narrowed to short with an explicit cast; 0 is the value
        /// passed to the helper.
        /// </summary>
        public short KeypadShortcut
        {
            get
            {
                return (short)cmbKeypadShortcut.EditValue.ToIntValue(0);
            }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Parent and schedule are assigned only when they have a value, so a previous selection
        /// stays unless ClearControls ran first. DisableAccess is set before QuickDisarming because
        /// unchecking it clears quick disarming; the reverse order could wipe the loaded value.
        /// </summary>
        public void FillAlarmZone(AlarmZone alarmZone)
        {
            txtID.Text = alarmZone.ID.ToString();
            txtName.Text = alarmZone.Name;
            if (alarmZone.ParentID.HasValue)
                lueParent.EditValue = alarmZone.ParentID.Value;
            if (alarmZone.ArmingScheduleID.HasValue)
                lueArmingSchedule.EditValue = alarmZone.ArmingScheduleID.Value;
            checkDisableAccess.Checked = alarmZone.DisableAccess;
            chkQuickDisarming.Checked = alarmZone.QuickDisarming;
            spinIncomingArmingTime.EditValue = alarmZone.IncomingArmingTime;
            spinDelayWhenNotReady.EditValue = alarmZone.DelayWhenNotReady;
            spinDelayOnRequest.EditValue = alarmZone.DelayOnRequest;
            chkPostponeAutoArming.Checked = alarmZone.PostponeAutoArming;
            txtLCDMessage.Text = alarmZone.LcdMessage;
            // The shortcut is stored as an int before it is assigned to EditValue.
            cmbKeypadShortcut.EditValue = (int)alarmZone.KeypadShortcut;
            txtDescription.Text = alarmZone.Description;
        }

        /// <summary>
        /// The list is copied, and the filter is chosen at this call. Calling LockScheduleSelection
        /// afterwards does not refill the lookup.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules)
        {
            _schedules = schedules.ToList();
            lueArmingSchedule.Properties.DataSource = GetSchedules();
        }

        public void FillAlarmZones(IList<AlarmZone> alarmZones)
        {
            // The caller's list is bound directly, with no copy and no filtering.
            lueParent.Properties.DataSource = alarmZones;
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        public void OnTestCommand()
        {
            // Events are dropped when no handler is attached.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        public void OnDelayOnRequestChanged()
        {
            if (EventsHandler != null)
                EventsHandler.OnDelayOnRequestChanged();
        }

        /// <summary>
        /// Shrinks the host control by a fixed 81 pixels each call, so repeated calls keep
        /// shrinking it. Parent must not be null.
        /// </summary>
        public void MatchViewHeightToDefaultValueEditMode()
        {
            Parent.Height -= 81;
        }

        #endregion

        #region Implementation of IAlarmZoneViewLocalizableElements

        /// <summary>
        /// Each label setter writes both the caption and the customization-form text so the two
        /// stay the same. LabelLcdMessage and LabelKeypadShortcut set only Text.
        /// </summary>
        public string LabelName
        {
            set
            {
                this.itemName.Text = this.itemName.CustomizationFormText = value;
            }
        }

        public string LabelQuickDisarming
        {
            set
            {
                this.itemQuickDisarming.Text = this.itemQuickDisarming.CustomizationFormText = value;
            }
        }

        public string LabelArmingSchedule
        {
            set
            {
                this.itemArmingSchedule.Text = this.itemArmingSchedule.CustomizationFormText = value;
            }
        }

        public string LabelParent
        {
            set
            {
                this.itemParent.Text = this.itemParent.CustomizationFormText = value;
            }
        }

        public string LabelIncomingArmingTime
        {
            set
            {
                this.itemIncomingArmingTime.Text = this.itemIncomingArmingTime.CustomizationFormText = value;
            }
        }

        public string LabelDelayWhenNotReady
        {
            set
            {
                this.itemDelayWhenNotReady.Text = this.itemDelayWhenNotReady.CustomizationFormText = value;
            }
        }

        public string LabelDelayOnRequest
        {
            set
            {
                this.itemDelayOnRequest.Text = this.itemDelayOnRequest.CustomizationFormText = value;
            }
        }

        public string LabelPostponeAutoArming
        {
            set
            {
                this.itemPostponeAutoArming.Text = this.itemPostponeAutoArming.CustomizationFormText = value;
            }
        }

        public string LabelDisableAccess
        {
            set
            {
                itemDisableAccess.Text = itemDisableAccess.CustomizationFormText = value;
            }
        }

        public string LabelLcdMessage
        {
            set
            {
                ItemLCDMessage.Text = value;
            }
        }

        public string LabelKeypadShortcut
        {
            set
            {
                ItemKeypadShortcut.Text = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string ComboboxArmingScheduleEmptyText
        {
            set
            {
                lueArmingSchedule.Properties.NullText = value;
            }
        }

        public string ComboboxArmingScheduleNameColumnText
        {
            // The column indexer returns null for an unknown field name, so the caption is set
            // only when the "Name" column exists.
            set
            {
                if (lueArmingSchedule.Properties.Columns["Name"] != null)
                    lueArmingSchedule.Properties.Columns["Name"].Caption = value;
            }
        }

        public string ComboboxParentEmptyText
        {
            set
            {
                lueParent.Properties.NullText = value;
            }
        }

        public string ComboboxParentNameColumnText
        {
            set
            {
                if (lueParent.Properties.Columns["Name"] != null)
                    lueParent.Properties.Columns["Name"].Caption = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value;
            }
        }

        public string GroupPostponeAutoarmingText
        {
            set
            {
                this.groupPostponeAutoarming.Text = this.groupPostponeAutoarming.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Plain stored strings; nothing in this class reads them.
        /// </summary>
        public string SettingOffText { get; set; }
        public string SettingNotAllowedText { get; set; }

        /// <summary>
        /// Sets the tooltip title on the second button, the Delete button, and creates the
        /// SuperToolTip the first time. Nothing happens if the lookup has fewer than two buttons.
        /// </summary>
        public string LueArmingScheduleClearButtonText
        {
            set
            {
                SuperToolTipSetupArgs toolTipSetup = new SuperToolTipSetupArgs();
                toolTipSetup.Title.Text = value;

                if (this.lueArmingSchedule.Properties.Buttons.Count > 1)
                {
                    if (this.lueArmingSchedule.Properties.Buttons[1].SuperTip == null)
                        this.lueArmingSchedule.Properties.Buttons[1].SuperTip = new SuperToolTip();

                    this.lueArmingSchedule.Properties.Buttons[1].SuperTip.Setup(toolTipSetup);
                }
            }
        }

        public string LueParentClearButtonText
        {
            set
            {
                SuperToolTipSetupArgs toolTipSetup = new SuperToolTipSetupArgs();
                toolTipSetup.Title.Text = value;

                if (this.lueParent.Properties.Buttons.Count > 1)
                {
                    if (this.lueParent.Properties.Buttons[1].SuperTip == null)
                        this.lueParent.Properties.Buttons[1].SuperTip = new SuperToolTip();

                    this.lueParent.Properties.Buttons[1].SuperTip.Setup(toolTipSetup);
                }
            }
        }

        /// <summary>
        /// Makes the schedule lookup read-only and hides both its buttons, then sets the flag so
        /// GetSchedules and SetCommandState keep the lock. The indexers assume the two designer
        /// buttons exist.
        /// </summary>
        public void LockScheduleSelection()
        {
            lueArmingSchedule.ReadOnly = true;
            lueArmingSchedule.Properties.Buttons[0].Visible = false;
            lueArmingSchedule.Properties.Buttons[1].Visible = false;
            _disableArmingScheduleSelection = true;
        }

        public string NullArmingScheduleText { get; set; }
        public string NullParentText { get; set; }

        #endregion

        /// <summary>
        /// Chooses by button kind, not index; this runs alongside the properties-level handler, and
        /// both set the value to null.
        /// </summary>
        private void lueParent_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                lueParent.EditValue = null;
        }

        private void lueArmingSchedule_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                lueArmingSchedule.EditValue = null;
        }

        /// <summary>
        /// When unlocked, only schedules with AvailableForOrganization are offered. When locked,
        /// the full list is kept, so the zone's current schedule can still be shown even if it is
        /// not offered for selection.
        /// </summary>
        private List<Schedule> GetSchedules()
        {
            if (_disableArmingScheduleSelection)
                return _schedules;

            return _schedules.Where(schedule => schedule.AvailableForOrganization).ToList();
        }

        /// <summary>
        /// Command code 1 is ignored entirely. For code 4 the base runs first, and then the ID
        /// field is forced read-only and the schedule lookup's read-only state follows the lock
        /// flag, overriding whatever the base set for these two controls.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            short cmdCode = command.CommandCode;

            if (cmdCode == 1)
                return;

            if (cmdCode == 4)
            {
                base.SetCommandState(command, commandState);
                txtID.Properties.ReadOnly = true;
                lueArmingSchedule.ReadOnly = _disableArmingScheduleSelection;
            }
            else
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Spin editors are set to null rather than 0. Unchecking disable access fires its handler
        /// when the state changes, which disables quick disarming.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            lueParent.EditValue = null;
            lueArmingSchedule.EditValue = null;
            chkQuickDisarming.Checked = false;
            spinIncomingArmingTime.EditValue = null;
            spinDelayWhenNotReady.EditValue = null;
            spinDelayOnRequest.EditValue = null;
            chkPostponeAutoArming.Checked = false;
            checkDisableAccess.Checked = false;
            txtLCDMessage.Text = string.Empty;
            cmbKeypadShortcut.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Only these five controls are passed to ShowErrors; the lookups, spin editors and
            // other check boxes are not in the list.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { txtName, txtDescription, chkQuickDisarming, txtLCDMessage, cmbKeypadShortcut });
        }
    }
}
