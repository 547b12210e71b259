/*
 * Binds a virtual terminal editor to the designer-built layout. FillControls copies an
 * AlarmSystemVirtualTerminal entity into the editors, the getter properties read the user's input
 * back, and the Label and group-text setters let a caller replace captions. Layout methods
 * rearrange or reveal the groups at run time; the Galaxy event-monitoring group stays hidden until
 * ShowGalaxyTerminalOptions is called. The auto time sync check box decides whether the interval
 * spin is enabled, both through its CheckedChanged handler and through an explicit call at the end
 * of FillControls.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout.Utils;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AlarmSystemVirtualTerminalDetailsControl : UserControl
    {
        public AlarmSystemVirtualTerminalDetailsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to checkAutoTimeSync.Properties.CheckedChanged in InitializeComponent, so toggling
        /// the box by user or code re-evaluates the interval editor.
        /// </summary>
        private void CheckAutoTimeSyncPropertiesCheckedChanged(object sender, EventArgs e)
        {
            EnableDisableAutoTimeSyncTimerInterval();
        }
        private void EnableDisableAutoTimeSyncTimerInterval()
        {
            spinAutoTimeSyncTimerInterval.Enabled = checkAutoTimeSync.Checked;
        }

        #region Public

        /// <summary>
        /// Resets only the text and port editors; the ID, check boxes, control panel id and
        /// interval keep their current values.
        /// </summary>
        public void ClearControls()
        {
            txtName.Text = string.Empty;
            txtAddress.Text = string.Empty;
            spinEditPort.EditValue = null;
            txtUserCode.Text = string.Empty;
            spinMonitoringPort.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Advanced settings must move beside General first, because the Galaxy group is then
        /// anchored below the advanced group's new position.
        /// </summary>
        public void MakeHorizontal()
        {
            groupAdvancedSettings.Move(groupGeneral, InsertType.Right);
            groupGalaxyEventMonitoring.Move(groupAdvancedSettings, InsertType.Bottom);
        }

        /// <summary>
        /// The designer starts the layout control with AutoScroll off.
        /// </summary>
        public void EnableAutoScroll()
        {
            layoutControl2.AutoScroll = true;
        }
        public void FillControls(AlarmSystemVirtualTerminal alarmSystemVirtualTerminal)
        {
            // The ID editor is read-only in the designer, so this is display only and no getter
            // reads it back.
            txtID.Text = alarmSystemVirtualTerminal.ID.ToString();
            txtName.Text = alarmSystemVirtualTerminal.Name;
            txtAddress.Text = alarmSystemVirtualTerminal.Address;
            spinEditPort.EditValue = alarmSystemVirtualTerminal.Port;
            txtUserCode.Text = alarmSystemVirtualTerminal.UserCode;
            txtDescription.Text = alarmSystemVirtualTerminal.Description;
            // Null nullable flags become false, and a null interval becomes 0, below the spin's
            // MinValue of 1.
            checkReceiveEvents.Checked = alarmSystemVirtualTerminal.ReceiveEvents.GetValueOrDefault();
            checkAutoTimeSync.Checked = alarmSystemVirtualTerminal.AutoTimeSync.GetValueOrDefault();
            spinAutoTimeSyncTimerInterval.EditValue = alarmSystemVirtualTerminal.AutoTimeSyncTimerInterval.GetValueOrDefault();
            // Exact type comparison, so a subclass of GalaxyVirtualTerminal would not load these
            // two fields and they would keep their previous values.
            if (alarmSystemVirtualTerminal.GetType() == typeof(GalaxyVirtualTerminal))
            {
                spinMonitoringPort.EditValue = ((GalaxyVirtualTerminal)alarmSystemVirtualTerminal).EventMonitoringPort;
                spinControlPanelId.EditValue = ((GalaxyVirtualTerminal)alarmSystemVirtualTerminal).ControlPanelID;
            }
            // Needed because assigning Checked raises CheckedChanged only when the value changes;
            // if the box already held the loaded value, the interval's enabled state would
            // otherwise go unsynchronised.
            EnableDisableAutoTimeSyncTimerInterval();
        }

        public void HideIdField()
        {
            itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// The designer creates this group with LayoutVisibility.Never; this both reveals it and
        /// places it under the advanced settings group.
        /// </summary>
        public void ShowGalaxyTerminalOptions()
        {
            groupGalaxyEventMonitoring.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            groupGalaxyEventMonitoring.Move(groupAdvancedSettings, InsertType.Bottom);
        }

        #endregion

        #region Properties

        #region Behavior

        /// <summary>
        /// Removes the Combo-style button the designer adds to the port spin; the other spins keep
        /// theirs.
        /// </summary>
        public void ClearComboBoxesButtons()
        {
            spinEditPort.Properties.Buttons.Clear();
        }

        #endregion

        #region Entities

        public string ObjectName
        {
            get => txtName.Text;
        }

        public string Address
        {
            get => txtAddress.Text;
        }

        /// <summary>
        /// Reads EditValue rather than Value, so after ClearControls the helper receives null.
        /// </summary>
        public int Port
        {
            get => Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(spinEditPort.EditValue);
        }
        public int ControlPanelID
        {
            get => Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(spinControlPanelId.EditValue);
        }
        public int EventMonitoringPort
        {
            get => Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(spinMonitoringPort.EditValue);
        }

        public string UserCode
        {
            get => txtUserCode.Text;
        }

        public string Description
        {
            get => txtDescription.Text;
        }

        public bool ReceiveEvents
        {
            get => checkReceiveEvents.Checked;
        }

        public bool AutoTimeSync
        {
            get => checkAutoTimeSync.Checked;
        }

        public int AutoTimeSyncTimerInterval
        {
            get { return Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(spinAutoTimeSyncTimerInterval.EditValue); }
        }

        #endregion

        #region Label

        /// <summary>
        /// Setting CustomizationFormText too keeps the layout customization form showing the same
        /// caption as the item.
        /// </summary>
        public string LabelName
        {
            set => itemName.Text = itemName.CustomizationFormText = value;
        }

        public string LabelAddress
        {
            set => itemAddress.Text = itemAddress.CustomizationFormText = value;
        }

        public string LabelPort
        {
            set => itemPort.Text = itemPort.CustomizationFormText = value;
        }

        public string LabelUserCode
        {
            set => itemUserCode.Text = itemUserCode.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }

        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }

        public string GroupGalaxyEventMonitoringText
        {
            set => groupGalaxyEventMonitoring.Text = groupGalaxyEventMonitoring.CustomizationFormText = value;
        }

        /// <summary>
        /// These setters change only the visible caption, leaving CustomizationFormText as set in
        /// the designer.
        /// </summary>
        public string LabelControlPanelId
        {
            set => itemControlPanelId.Text = value;
        }

        public string LabelMonitoringPort
        {
            set => itemEvtMonitoringPort.Text = value;
        }

        public string LabelReceiveEvents
        {
            set => itemReceiveEvents.Text = value;
        }


        public string LabelAutoTimeSync
        {
            set => itemAutoTimeSync.Text = value;
        }

        public string LabelAutoTimeSyncTimerInterval
        {
            set => itemAutoTimeSyncTimerInterval.Text = value;
        }

        public string GroupAdvancedSettingsText
        {
            set => groupAdvancedSettings.Text = groupAdvancedSettings.CustomizationFormText = value;
        }
        public string LueDeviceObjectClearButtonText
        { 
            set => new DevExpress.Utils.SuperToolTipSetupArgs().Title.Text = value;
        }
        #endregion
        #endregion
    }
}
