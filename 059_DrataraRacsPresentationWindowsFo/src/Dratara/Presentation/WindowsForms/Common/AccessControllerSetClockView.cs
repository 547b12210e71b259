/*
 * A Windows Forms edit view for setting the clock of an access controller or a key depositor
 * virtual terminal. It shows the device's name and address read-only, a checkbox, a date-and-time
 * editor and a Summer/Winter radio group that the designer starts hidden. The presenter assigns an
 * IAccessControllerSetClockViewEvents as EventsHandler, pushes captions through the setter-only
 * text properties, fills values with FillControls or SetDateAndTime, and reads input back with the
 * Get methods. Checkbox changes and the test and refresh commands are forwarded to that handler.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.WindowsForms.Common
{
    public partial class AccessControllerSetClockView :
        EditView,
        IAccessControllerSetClockView
    {
        #region Protected Override Methods

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not from the finalizer
        /// path; the base then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The designer wires this to CheckedChanged, so the presenter is notified for user clicks
        /// and also when ClearControls, FillControls or SetCheckBoxValueIsDefaultDateTime change
        /// Checked.
        /// </summary>
        private void CheckEditSetDefaultValueCheckedChanged(object? sender, EventArgs e)
        {
            this.OnChangedCheckBoxDefaultValue();
        }

        #endregion

        #region Public Constructors and Destructors

        public AccessControllerSetClockView()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public Override Methods

        /// <summary>
        /// The test and refresh commands are deliberately consumed without changing any control. OK
        /// follows the state and is hidden only when Unused. Cancel is always shown and enabled
        /// whatever the state. Every other command falls to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.TimeSynchronisationTestCommand:
                case CommandCode.TimeSynchronisationRefreshCommand:
                    break;
                case CommandCode.OK:
                    this.btnOK.Enabled = this.IsEnabled(commandState);
                    this.btnOK.Visible = commandState != CommandState.Unused;
                    break;
                case CommandCode.Cancel:
                    this.btnCancel.Enabled = true;
                    this.btnCancel.Visible = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override Color ReadOnlyFieldBackColor => SystemColors.Info;

        /// <summary>
        /// Resetting the checkbox can raise the checked-changed notification. The editor restarts
        /// at the current local time.
        /// </summary>
        public override void ClearControls()
        {
            this.checkEdit_setDefaultValue.Checked = false;
            this.dateEdit_clockValue.EditValue = DateTime.Now;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult);
        }

        public override bool DoFullLoadBeforeFillData => true;

        /// <summary>
        /// Narrows the base handler to this view's event interface. A handler of another type makes
        /// the getter's cast throw.
        /// </summary>
        public IAccessControllerSetClockViewEvents? EventsHandler
        {
            get => (IAccessControllerSetClockViewEvents?)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region IAccessControllerSetClockView Members

        public void FillControls(bool isDefault, DateTime clockValue)
        {
            this.checkEdit_setDefaultValue.Checked = isDefault;
            this.dateEdit_clockValue.DateTime = clockValue;
        }

        public void ShowChoiceDaylightSavingTime(bool show)
        {
            this.itemDaylightSavingTime.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Returns null while the choice is hidden or nothing is selected. Otherwise it returns the
        /// selected item's Value from the designer: true for the Summer item and false for the
        /// Winter item.
        /// </summary>
        public bool? GetDaylightSavingTime()
        {
            var selectedIndex = this.radioGroupDaylightSavingTime.SelectedIndex;
            if (this.itemDaylightSavingTime.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never || selectedIndex == -1)
            {
                return null;
            }
            return (bool)this.radioGroupDaylightSavingTime.Properties.Items[selectedIndex].Value;
        }

        public DateTime GetClockValue() => this.dateEdit_clockValue.DateTime;

        public bool GetCheckBoxVauleIsDefaultDateTime() => this.checkEdit_setDefaultValue.Checked;

        public void SetCheckBoxValueIsDefaultDateTime(bool value) => this.checkEdit_setDefaultValue.Checked = value;

        public void RefreshClockValue() => this.dateEdit_clockValue.DateTime = DateTime.Now;

        /// <summary>
        /// The flag is inverted. Passing true, for example when the local date and time is used,
        /// disables the editor, and passing false enables it.
        /// </summary>
        public void SetSateOfClockValueControl(bool value) => this.dateEdit_clockValue.Enabled = value == false ? true : false;

        public void SetControllerInformation(AccessController accessController)
        {
            this.txt_ControllerName.EditValue = accessController.Name;
            this.txt_ControllerAddress.EditValue = accessController.Address;
        }

        /// <summary>
        /// A virtual terminal shows its MAC address in the same address box that a controller's
        /// Address uses.
        /// </summary>
        public void SetControllerInformation(KeyDepositorVirtualTerminal vitualTerminal)
        {
            this.txt_ControllerName.EditValue = vitualTerminal.Name;
            this.txt_ControllerAddress.EditValue = vitualTerminal.MacAddress;
        }

        /// <summary>
        /// This may be called off the UI thread. In that case the write is marshalled with Invoke,
        /// which blocks the caller until the editor is updated.
        /// </summary>
        public void SetDateAndTime(DateTime dateAndTime)
        {
            if (this.InvokeRequired)
            {
                this.dateEdit_clockValue.Invoke(new Action(() =>
                {
                    this.dateEdit_clockValue.EditValue = dateAndTime;
                }));
            }
            else
            {
                this.dateEdit_clockValue.EditValue = dateAndTime;
            }
        }

        /// <summary>
        /// These forwarders do nothing while no handler is assigned.
        /// </summary>
        public void OnTestCommand() => this.EventsHandler?.OnTestCommand();

        public void OnRefreshClockValueCommand() => this.EventsHandler?.OnRefreshClockValueCommand();

        public void OnChangedCheckBoxDefaultValue() => this.EventsHandler?.OnChangedCheckBoxDefaultValue();

        public string? CheckBoxUseLocalhostDateAndTimeText { set => this.itemSetCurrentDateAndTime.Text = value; }
        public string? GroupControllerDetailsText { set => this.layoutControlGroup2.Text = value; }
        public string? LabelControlSetClock { set => this.layoutControlItem1.Text = value; }
        public string? LabelInformation { set => this.lblInformation.Text = value; }
        public string? LabelControllerAddress { set => layoutControlItem5_controllerAddress.Text = value; }
        public string? LabelControllerName { set => layoutControlItem3_controllerName.Text = value; }
        public string? GroupClockSettingsText { set => layoutControlGroup_ClockValues.Text = value; }
        /// <summary>
        /// This is the only text property with a getter. Its value is stored but not shown by any
        /// control in this view.
        /// </summary>
        public string? ControllerPortNullText { get; set; }
        public string? LabelDaylightSavingTime { set => this.itemDaylightSavingTime.Text = value; }
        /// <summary>
        /// The item is located by its designer caption and only the caption is replaced. Its Value
        /// stays true, so GetDaylightSavingTime is unaffected, but the lookup relies on the caption
        /// still being "Summer".
        /// </summary>
        public string? RadioGroupDaylightSavingTimeSummer
        {
            set
            {
                var item = this.radioGroupDaylightSavingTime.Properties.Items.FirstOrDefault(it => it.Description == "Summer");
                var index = this.radioGroupDaylightSavingTime.Properties.Items.IndexOf(item);
                this.radioGroupDaylightSavingTime.Properties.Items[index].Description = value;
            }
        }
        /// <summary>
        /// This works the same way for the Winter item, whose Value stays false.
        /// </summary>
        public string? RadioGroupDaylightSavingTimeWinter
        {
            set
            {
                var item = this.radioGroupDaylightSavingTime.Properties.Items.FirstOrDefault(it => it.Description == "Winter");
                var index = this.radioGroupDaylightSavingTime.Properties.Items.IndexOf(item);
                this.radioGroupDaylightSavingTime.Properties.Items[index].Description = value;
            }
        }

        #endregion
    }
}
