/*
 * Shows one automation point's settings in a read-only details panel and lets the presenter drive
 * it through the view interface. The Fill methods that take lists give the lookup and combo
 * editors the items their EditValue is matched against. FillControls then copies the entity's
 * values into the editors. The Load handler sets every child editor read-only, so the values are
 * for display only. Captions and null texts come in through write-only string properties, and
 * SetCommandState adjusts the shared detail toolbar per command code.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Enumerations;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Enumerations;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Domain.Core.Attributes;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Utils.Extensions;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AutomationPointDetailsView : DetailsView, IAutomationPointDetailsView
    {
        #region Constructor

        public AutomationPointDetailsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs on Load, which is after InitializeComponent has added every editor to
        /// layoutControl1, so the read-only pass reaches all of them.
        /// </summary>
        private void AutomationPointDetailControlLoad(object sender, System.EventArgs e)
        {
            SetControlsEditMode();
        }

        #endregion

        #region Methods

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);

        }

        /// <summary>
        /// Code 1 returns without calling the base, so the base never changes that command's state.
        /// Code 7 always hides the print button, whatever commandState is passed. Every other code
        /// goes to the base. For example, CommandCode 7 with any state sets btnPrint to Never and
        /// skips the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:

                    this.DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets the editors between entities; most go to null or empty, so their NullText shows
        /// instead of the previous point's values.
        /// </summary>
        public override void ClearControls()
        {
            this.txtName.Text = string.Empty;
            this.txtGroup.Text = string.Empty;
            this.spinSwitchingTime.EditValue = null;
            this.cmbDelayBeforeSwitchingUnit.EditValue = null;
            this.cmbSwitchingTimeUnit.EditValue = null;
            this.spinDelayBeforeSwitching.EditValue = null;
            this.chxResumeRetriger.Checked = false;
            this.lueScheduleMode.EditValue = null;
            this.cmbDefaultState.EditValue = null;
            this.txtLcdMessage.Text = string.Empty;
            // A boxed int 0 is used here rather than null, the same type UpdateViewFromEntity
            // writes, so it is compared against the Value member of the keypad list.
            this.cmbKeypadShortcut.EditValue = 0;
            this.txtDescription.Text = string.Empty;
            this.txtGroup.EditValue = null;
        }
        #endregion

        #region IAutomationPointConfigurationView Members

        /// <summary>
        /// Hides the base property and casts its value. A null handler comes back as null, but a
        /// handler that does not implement IAutomationPointDetailsViewEvents makes the getter throw
        /// InvalidCastException.
        /// </summary>
        public new IAutomationPointDetailsViewEvents EventsHandler
        {
            get { return (IAutomationPointDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null entity is ignored, so the editors keep whatever they showed before.
        /// </summary>
        public void FillControls(AutomationPoint automationPoint)
        {
            if (automationPoint != null)
            {
                UpdateViewFromEntity(automationPoint);
            }
        }

        /// <summary>
        /// The lookup finds the row whose ID equals the EditValue set from ScheduleID and displays
        /// that row's DisplayName. This replaces the ValueMember and DisplayMember set in the
        /// designer.
        /// </summary>
        public void FillScheduleList(List<Schedule> schedules)
        {
            this.lueScheduleMode.Properties.DataSource = schedules;
            this.lueScheduleMode.Properties.ValueMember = "ID";
            this.lueScheduleMode.Properties.DisplayMember = "DisplayName";
        }

        /// <summary>
        /// The same time-unit list feeds both unit combos. The type argument is byte for the units
        /// and int for the default state. An item only matches when the boxed EditValue assigned
        /// later has the same type, because boxed values of different types are not equal.
        /// </summary>
        public void FillControlOptions(IList<ListItem> timeUnits, IList<ListItem> defaultModes)
        {
            this.cmbSwitchingTimeUnit.AddItemsFromListItems(timeUnits, typeof(byte), false);
            this.cmbDelayBeforeSwitchingUnit.AddItemsFromListItems(timeUnits, typeof(byte), false);
            this.cmbDefaultState.AddItemsFromListItems(defaultModes, typeof(int), false);
        }

        /// <summary>
        /// The keypad lookup matches EditValue against each entry's Value and shows its Name
        /// column. Clearing Buttons removes the drop-down arrow the designer added, leaving just
        /// the displayed text.
        /// </summary>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            this.cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
            this.cmbKeypadShortcut.Properties.Buttons.Clear();
        }

        #endregion

        #region IAutomationPointConfigurationViewInternal Members

        /// <summary>
        /// Copies each entity property into its editor. The two event fields get CodeAndName text,
        /// or null when the point has no event.
        /// </summary>
        private void UpdateViewFromEntity(AutomationPoint automationPoint)
        {
            if (automationPoint != null)
            {
                // FormatWith turns the numeric ID into plain text, so ID 42 shows as "42" in a
                // text box.
                this.txtID.Text = "{0}".FormatWith(automationPoint.ID);
                this.txtName.Text = automationPoint.Name;
                this.txtGroup.Text = automationPoint.GroupName;
                this.txtLcdMessage.Text = automationPoint.LcdMessage;
                // The cast to int matches the int values ClearControls writes, so the keypad
                // lookup compares EditValue and list values as the same type.
                this.cmbKeypadShortcut.EditValue = (int)automationPoint.KeypadShortcut;

                this.txtDescription.Text = automationPoint.Description;

                this.lueScheduleMode.EditValue = automationPoint.ScheduleID;
                this.cmbDefaultState.EditValue = automationPoint.DefaultState;
                this.spinSwitchingTime.EditValue = automationPoint.SwitchingTime;
                this.cmbSwitchingTimeUnit.EditValue = automationPoint.SwitchingTimeUnit;
                this.spinDelayBeforeSwitching.EditValue = automationPoint.DelayBeforeSwitching;
                this.cmbDelayBeforeSwitchingUnit.EditValue = automationPoint.DelayBeforeSwitchingUnit;
                this.chxResumeRetriger.EditValue = automationPoint.Retriggering;

                this.checkRegisterEventOnSwitchedOn.Checked = automationPoint.RegisterEventOnSwitchedOn;
                this.checkRegisterEventOnSwitchedOff.Checked = automationPoint.RegisterEventOnSwitchedOff;

                // Setting null when there is no event shows the configured NullText instead of
                // text left over from the previously shown point.
                if (automationPoint.SwitchedOnEvent != null)
                {
                    this.txtSwitchedOnEvent.Text = automationPoint.SwitchedOnEvent.CodeAndName;
                }
                else
                {
                    this.txtSwitchedOnEvent.EditValue = null;
                }

                if (automationPoint.SwitchedOffEvent != null)
                {
                    this.txtSwitchedOffEvent.EditValue = automationPoint.SwitchedOffEvent.CodeAndName;
                }
                else
                {
                    this.txtSwitchedOffEvent.EditValue = null;
                }
            }
        }

        #endregion

        /// <summary>
        /// Forwards the command to the presenter; when no handler is attached, the call does
        /// nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #region ILocalizable Members

        /// <summary>
        /// The localization setters below are write-only. Some also set CustomizationFormText;
        /// others, such as this one and LabelLcdMessage, LabelKeypadShortcut, LabelDescription and
        /// GroupScheduleSettingsText, change only the visible Text.
        /// </summary>
        public string GroupEventLogText
        {
            set { this.groupEventLog.Text = value; }
        }
        public string LabelName
        {
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        public string LabelGroup
        {
            set { this.ItemGroup.Text = this.ItemGroup.CustomizationFormText = value; }
        }

        public string LabelLcdMessage
        {
            set { this.ItemLcdMessage.Text = value; }
        }

        public string LabelKeypadShortcut
        {
            set { this.ItemKeypadShortcut.Text = value; }
        }

        public string LabelDescription
        {
            set { this.itemDescription.Text = value; }
        }

        public string LabelScheduleMode
        {
            set { this.itemScheduleMode.Text = this.itemScheduleMode.CustomizationFormText = value; }
        }

        public string LabelDefaultState
        { set { this.layoutDefaultState.Text = this.layoutDefaultState.CustomizationFormText = value; } }

        public string LabelSwitchingTime
        {
            set { this.itemSwitchingTime.Text = this.itemSwitchingTime.CustomizationFormText = value; }
        }

        public string LabelSwitchingTimeUnit
        {
            // The designer sets TextVisible to false on this item, so the value mainly appears as
            // CustomizationFormText.
            set { this.itemSwitchingTimeUnit.Text = this.itemSwitchingTimeUnit.CustomizationFormText = value; }
        }

        public string LabelDelayBeforeSwitching
        {
            set { this.itemDelayBeforeSwitching.Text = this.itemDelayBeforeSwitching.CustomizationFormText = value; }
        }

        public string LabelDelayBeforeSwitchingUnit
        {
            set { this.itemDelayBeforeSwitchingUnit.Text = this.itemDelayBeforeSwitchingUnit.CustomizationFormText = value; }
        }

        public string LabelResuming
        {
            set { this.itemResuming.Text = this.itemResuming.CustomizationFormText = value; }
        }

        public string LabelRegisterEventOnSwitchedOn
        {
            set { this.itemRegisterEventOnSwitchedOn.Text = this.itemRegisterEventOnSwitchedOn.CustomizationFormText = value; }
        }

        public string LabelSwitchedOnEventCode
        {
            set { this.itemSwitchedOnEvent.Text = this.itemSwitchedOnEvent.CustomizationFormText = value; }
        }

        public string LabelRegisterEventOnSwitchedOff
        {
            set { this.itemRegisterEventOnSwitchedOff.Text = this.itemRegisterEventOnSwitchedOff.CustomizationFormText = value; }
        }

        public string LabelSwitchedOffEventCode
        {
            set { this.itemSwitchedOffEvent.Text = this.itemSwitchedOffEvent.CustomizationFormText = value; }
        }

        /// <summary>
        /// txtGroup shows this text while its EditValue is null, for example after ClearControls.
        /// </summary>
        public string ComboBoxGroupNullText
        {
            set { this.txtGroup.Properties.NullText = value; }
        }

        public string GroupGeneralText
        {
            set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
        }

        public string GroupScheduleSettingsText
        {
            set { this.groupScheduleSettings.Text = value; }
        }

        public string GroupAdvancedSettingsText
        {
            set { this.groupAdvancedSettings.Text = this.groupAdvancedSettings.CustomizationFormText = value; }
        }
        #endregion
        /// <summary>
        /// The schedule lookup shows this text when ScheduleID is null. The designer leaves it
        /// empty until a value is set here.
        /// </summary>
        public string ComboBoxScheduleNullText
        {
            set { this.lueScheduleMode.Properties.NullText = value; }
        }

        /// <summary>
        /// Shown when UpdateViewFromEntity finds no switched-on event and sets the editor to null.
        /// </summary>
        public string ComboBoxSwitchedOnEvenNullText
        {
            set { this.txtSwitchedOnEvent.Properties.NullText = value; }
        }

        public string ComboBoxSwitchedOffEvenNullText
        {
            set { this.txtSwitchedOffEvent.Properties.NullText = value; }
        }
    }
}
