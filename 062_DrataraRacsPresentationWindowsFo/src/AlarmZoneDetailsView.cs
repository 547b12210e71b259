/*
 * Shows one alarm zone read-only in a details panel built on the shared DetailsView base. On load
 * every child control is made read-only. FillAlarmZone copies the entity's fields into the editors
 * and ClearControls resets them. The Label*, Group* and *Text setters let a caller supply captions
 * and fallback strings. FillAlarmZone reads NullParentText and NullArmingScheduleText, so those
 * should be set before it runs, or a null reaches the text box when the zone has no parent or
 * schedule. Two command codes are handled here and all others go to the base class.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AlarmZoneDetailsView : DetailsView, IAlarmZoneDetailsView, IAlarmZoneDetailsViewEvents
    {
        public AlarmZoneDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer wires this handler to Load, so it runs when the view loads rather than in
        /// the constructor.
        /// </summary>
        private void AlarmZoneDetailControlLoad(object sender, System.EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Passes this view as the root with true, so its child editors become read-only;
            // nothing in this class sets them back to editable.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is swallowed so the base never sees it. Code 7 hides the print button
            // whatever commandState says. Every other code falls through to the base handling.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// txtID is left as is. The spin editors get null rather than 0, so they show empty instead
        /// of zero. The keypad shortcut gets 0, which selects whichever list entry has Value 0, if
        /// there is one.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtParent.Text = string.Empty;
            txtArmingSchedule.Text = string.Empty;
            chkQuickDisarming.Checked = false;
            spinIncomingArmingTime.EditValue = null;
            spinDelayWhenNotReady.EditValue = null;
            spinDelayOnRequest.EditValue = null;
            chkPostponeAutoArming.Checked = false;
            checkDisableAccess.Checked = false;
            txtLCDMessage.Text = string.Empty;
            cmbKeypadShortcut.EditValue = 0;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Hides the base property with a typed view. The getter casts, so if the base holds an
        /// object that does not implement IAlarmZoneDetailsViewEvents it throws
        /// InvalidCastException, while null passes through.
        /// </summary>
        public new IAlarmZoneDetailsViewEvents EventsHandler
        {
            get { return (IAlarmZoneDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// alarmZone must not be null. The parent uses ?? for its fallback, but the schedule needs
        /// an explicit check because DisplayName is read from the object.
        /// </summary>
        public void FillAlarmZone(AlarmZone alarmZone)
        {
            txtID.Text = alarmZone.ID.ToString();
            txtName.Text = alarmZone.Name;
            txtParent.Text = alarmZone.ParentDisplay ?? NullParentText;
            if (alarmZone.ArmingSchedule != null)
            {
                txtArmingSchedule.Text = alarmZone.ArmingSchedule.DisplayName;
            }
            else
            {
                txtArmingSchedule.Text = NullArmingScheduleText;
            }
            chkQuickDisarming.Checked = alarmZone.QuickDisarming;
            spinIncomingArmingTime.EditValue = alarmZone.IncomingArmingTime;
            spinDelayWhenNotReady.EditValue = alarmZone.DelayWhenNotReady;
            spinDelayOnRequest.EditValue = alarmZone.DelayOnRequest;
            chkPostponeAutoArming.Checked = alarmZone.PostponeAutoArming;
            checkDisableAccess.Checked = alarmZone.DisableAccess;
            txtLCDMessage.Text = alarmZone.LcdMessage;
            // Cast to int before being matched against the lookup's ValueMember, "Value".
            cmbKeypadShortcut.EditValue = (int)alarmZone.KeypadShortcut;
            txtDescription.Text = alarmZone.Description;
        }

        /// <summary>
        /// Clearing Buttons also removes the Combo dropdown button added in the designer, so the
        /// lookup shows no dropdown button.
        /// </summary>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
            cmbKeypadShortcut.Properties.Buttons.Clear();
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler has been assigned.
            EventsHandler?.OnTestCommand();
        }

        public string LabelName
        {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelQuickDisarming
        {
            set { itemQuickDisarming.Text = itemQuickDisarming.CustomizationFormText = value; }
        }

        public string LabelArmingSchedule
        {
            set { itemArmingSchedule.Text = itemArmingSchedule.CustomizationFormText = value; }
        }

        public string LabelParent
        {
            set { itemParent.Text = itemParent.CustomizationFormText = value; }
        }

        public string LabelIncomingArmingTime
        {
            set { itemIncomingArmingTime.Text = itemIncomingArmingTime.CustomizationFormText = value; }
        }

        public string LabelDelayWhenNotReady
        {
            set { itemDelayWhenNotReady.Text = itemDelayWhenNotReady.CustomizationFormText = value; }
        }

        public string LabelDelayOnRequest
        {
            set { itemDelayOnRequest.Text = itemDelayOnRequest.CustomizationFormText = value; }
        }

        public string LabelPostponeAutoArming
        {
            set { itemPostponeAutoArming.Text = itemPostponeAutoArming.CustomizationFormText = value; }
        }

        public string LabelDisableAccess
        {
            set { itemDisableAccess.Text = itemDisableAccess.CustomizationFormText = value; }
        }

        public string LabelLcdMessage
        {
            // Unlike the other label setters, only Text is set here; CustomizationFormText keeps
            // its designer value.
            set { ItemLCDMessage.Text = value; }
        }

        public string LabelKeypadShortcut
        {
            set { ItemKeypadShortcut.Text = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string ComboboxArmingScheduleEmptyText { private get; set; }

        public string ComboboxArmingScheduleNameColumnText { private get; set; }

        public string ComboboxParentEmptyText { private get; set; }

        public string ComboboxParentNameColumnText { private get; set; }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupPostponeAutoarmingText
        {
            set { groupPostponeAutoarming.Text = groupPostponeAutoarming.CustomizationFormText = value; }
        }

        public string SettingOffText { get; set; }

        public string SettingNotAllowedText { get; set; }

        public string LueArmingScheduleClearButtonText { private get; set; }

        public string LueParentClearButtonText { private get; set; }

        public string GroupPostponeAutoarming
        {
            // Has the same effect as the GroupPostponeAutoarmingText setter.
            set { groupPostponeAutoarming.Text = groupPostponeAutoarming.CustomizationFormText = value; }
        }

        /// <summary>
        /// Shown by FillAlarmZone when the zone's ArmingSchedule is null.
        /// </summary>
        public string NullArmingScheduleText { get; set; }

        /// <summary>
        /// Shown by FillAlarmZone when ParentDisplay is null.
        /// </summary>
        public string NullParentText { get; set; }
    }
}
