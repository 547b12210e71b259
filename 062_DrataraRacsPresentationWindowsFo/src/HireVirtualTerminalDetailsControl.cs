/*
 * A WinForms user control for editing one hire virtual terminal: ID, name, description, an
 * optional device and two timeouts with two auto flags, laid out in a general group and a
 * configuration group. FillDevices hands the device list to the lookup, whose ValueMember "ID" and
 * DisplayMember "DisplayName" turn the stored device ID into a shown name. FillControls copies an
 * entity into the editors, and the read-only properties read the edited values back. The
 * write-only Label and caption properties let the caller set every caption and tooltip text.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class HireVirtualTerminalDetailsControl : UserControl
    {
        /// <summary>
        /// Bounds are set after InitializeComponent because the spin editors only exist from then
        /// on. Values run from 5 to 60, and MaxLength 2 together with the designer's digits-only
        /// mask keeps typed input to at most two digits, so 60 is the largest number that can be
        /// typed.
        /// </summary>
        public HireVirtualTerminalDetailsControl()
        {
            InitializeComponent();
            this.spinUserAuthorizationTimeout.Properties.MinValue = 5;
            this.spinUserAuthorizationTimeout.Properties.MaxValue = 60;
            this.spinUserAuthorizationTimeout.Properties.MaxLength = 2;
            this.spinAssetReadTimeout.Properties.MinValue = 5;
            this.spinAssetReadTimeout.Properties.MaxValue = 60;
            this.spinAssetReadTimeout.Properties.MaxLength = 2;
        }

        /// <summary>
        /// Only the Delete button, added second in the designer, clears the lookup; the Combo
        /// button falls through to the editor's default popup behaviour. A null EditValue then
        /// shows the lookup's NullText.
        /// </summary>
        private void LueDeviceObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lueDevice.EditValue = null;
            }
        }

        /// <summary>
        /// Only the row with handle -2147483646 gets indicator image 3; every other row keeps the
        /// default indicator.
        /// </summary>
        private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == -2147483646)
            {
                e.Info.ImageIndex = 3;
            }
        }

        /// <summary>
        /// A cell whose ListSourceRowIndex is int.MinValue and whose text is empty shows "Filter"
        /// instead of a blank.
        /// </summary>
        private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue && e.DisplayText == string.Empty)
            {
                e.DisplayText = "Filter";
            }
        }

        /// <summary>
        /// Styles the same special row as the indicator handler in dark grey italic; a new Font is
        /// built from the current one on each call.
        /// </summary>
        private void GridLookUpEdit1ViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == -2147483646)
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
            }
        }

        /// <summary>
        /// Puts the configuration group to the right of the general group instead of below it.
        /// </summary>
        public void MakeHorizontal()
        {
            this.groupConfiguration.Move(groupGeneral, DevExpress.XtraLayout.Utils.InsertType.Right);
        }

        #region Methods

        /// <summary>
        /// txtID is left as it is, so an ID shown earlier survives a clear.
        /// </summary>
        public void ClearControls()
        {
            this.txtName.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.lueDevice.EditValue = null;
            this.spinUserAuthorizationTimeout.EditValue = null;
            this.spinAssetReadTimeout.EditValue = null;
            this.checkAutoHireOnUserIdentified.Checked = false;
            this.checkAutoReturnOnAssetIdentified.Checked = false;
        }

        /// <summary>
        /// The entity must not be null. A present DeviceID is unwrapped to its int so it matches
        /// the lookup's "ID" value member; when absent, the lookup is set to null and shows empty.
        /// </summary>
        public void FillControls(HireVirtualTerminal hireVirtualTerminal)
        {
            this.txtID.Text = hireVirtualTerminal.ID.ToString();
            this.txtName.Text = hireVirtualTerminal.Name;
            if (hireVirtualTerminal.DeviceID != null)
                this.lueDevice.EditValue = hireVirtualTerminal.DeviceID.Value;
            else
                this.lueDevice.EditValue = null;

            this.spinUserAuthorizationTimeout.EditValue = hireVirtualTerminal.UserAuthorizationTimeout;
            this.spinAssetReadTimeout.EditValue = hireVirtualTerminal.AssetReadTimeout;
            this.checkAutoHireOnUserIdentified.Checked = hireVirtualTerminal.AutoHireOnUserIdentified;
            this.checkAutoReturnOnAssetIdentified.Checked = hireVirtualTerminal.AutoReturnOnAssetIdentified;
            this.txtDescription.Text = hireVirtualTerminal.Description;
        }

        /// <summary>
        /// The popup grid shows the DisplayName, ExternalAddress and DisplayDescription of each
        /// item in this list.
        /// </summary>
        public void FillDevices(IList<Device> availableDevice)
        {
            this.lueDevice.Properties.DataSource = availableDevice;
        }

        #endregion

        #region Public Properties

        public string ObjectName => this.txtName.Text;

        public int? DeviceID => this.lueDevice.EditValue.AsNullableIntValue();

        public int UserAuthorizationTimeout => this.spinUserAuthorizationTimeout.EditValue.AsIntValue();

        public int AssetReadTimeout => this.spinAssetReadTimeout.EditValue.AsIntValue();

        public bool AutoHireOnUserIdentified => this.checkAutoHireOnUserIdentified.Checked;

        public bool AutoReturnOnAssetIdentified => this.checkAutoReturnOnAssetIdentified.Checked;

        public string Description => this.txtDescription.Text;

        #endregion

        #region Label
        /// <summary>
        /// Name, Description and both group setters also set CustomizationFormText; the other item
        /// setters change only the visible caption.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }
        public string LabelDevice { set => itemDevice.Text = value; }
        public string LabelDeviceNullText { set => lueDevice.Properties.NullText = value; }
        public string LabelAssetReadTimeout { set => itemAssetReadTimeout.Text = value; }
        public string LabelUserAuthorizationTimeout { set => itemUserAuthorizationTimeout.Text = value; }
        public string LabelAutoHireOnUserIdentified { set => itemAutoHireOnUserIdentified.Text = value; }
        public string LabelAutoReturnOnAssetIdentified { set => itemAutoReturnOnAssetIdentified.Text = value; }
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        public string GroupConfigurationText { set => groupConfiguration.Text = groupConfiguration.CustomizationFormText = value; }
        /// <summary>
        /// The tooltip goes on Buttons[1], the Delete button from the designer. The count check
        /// skips the whole step once ClearComboBoxesButtons has run or only one button is left, and
        /// an existing SuperTip is reused, not replaced.
        /// </summary>
        public string LueDeviceObjectClearButtonText
        {
            set
            {
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = value;
                if (this.lueDevice.Properties.Buttons.Count > 1)
                {
                    if (this.lueDevice.Properties.Buttons[1].SuperTip == null)
                        this.lueDevice.Properties.Buttons[1].SuperTip = new SuperToolTip();
                    this.lueDevice.Properties.Buttons[1].SuperTip.Setup(args);
                }
            }
        }

        public string GridColumnDeviceCaption { set => gridColumnDeviceName.Caption = value; }
        public string GridColumAddressCaption { set => gridColumnDeviceAddress.Caption = value; }
        public string GridColumnDescriptionCaption { set => gridColumnDescription.Caption = value; }

        public void HideIdField()
        {
            this.itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// Removing the lookup's buttons also removes its Delete button, so the clear handler can
        /// no longer fire.
        /// </summary>
        public void ClearComboBoxesButtons()
        {
            this.lueDevice.Properties.Buttons.Clear();
            this.spinUserAuthorizationTimeout.Properties.Buttons.Clear();
            this.spinAssetReadTimeout.Properties.Buttons.Clear();
        }
        #endregion
    }
}
