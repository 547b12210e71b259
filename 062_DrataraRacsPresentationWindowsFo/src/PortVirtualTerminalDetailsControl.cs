/*
 * A WinForms user control for editing a port virtual terminal: a read-only ID, a name, a
 * description, an optional device picked from a grid lookup, and a port terminal number from a
 * spin editor. Callers fill the lookup with FillDevices, then either load an entity with
 * FillControls or reset with ClearControls, and read edits back through the getter properties. The
 * setter properties replace captions, lookup null text, grid column headers and the clear-button
 * tooltip. Three handlers on the lookup's popup grid style its auto-filter row, and the lookup's
 * Delete button clears the chosen device.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PortVirtualTerminalDetailsControl : System.Windows.Forms.UserControl
    {
        public PortVirtualTerminalDetailsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only a Delete-kind button acts here: it nulls EditValue, so DeviceID then reads through
        /// a null value. The Combo button is left to the editor's own popup handling.
        /// </summary>
        private void LueDeviceObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueDevice.EditValue = null;
            }
        }

        /// <summary>
        /// Only the popup grid's auto-filter row gets indicator image index 3; other rows keep
        /// their default indicator.
        /// </summary>
        private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Info.ImageIndex = 3;
            }
        }

        /// <summary>
        /// Cells with no list source row (index int.MinValue) and no text yet show the word Filter.
        /// Once text is typed, DisplayText is no longer empty and the typed text shows instead.
        /// </summary>
        private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue && e.DisplayText == string.Empty)
            {
                e.DisplayText = "Filter";
            }
        }

        /// <summary>
        /// Draws the auto-filter row grey, italic and left-aligned so it reads as a filter row
        /// rather than data. Other rows keep the default appearance.
        /// </summary>
        private void GridLookUpEdit1ViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
            }
        }

        /// <summary>
        /// txtID is not cleared here, so an ID loaded earlier stays visible unless HideIdField
        /// hides it.
        /// </summary>
        public void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            lueDevice.EditValue = null;
            spinPortTerminal.EditValue = null;
        }

        /// <summary>
        /// portVirtualTerminal is dereferenced at once and must not be null. A missing DeviceID
        /// becomes a null EditValue, so the lookup shows its NullText. The device list should
        /// already be set by FillDevices, so the lookup has rows to match the ID against.
        /// </summary>
        public void FillControls(PortVirtualTerminal portVirtualTerminal)
        {
            txtID.Text = portVirtualTerminal.ID.ToString();
            txtName.Text = portVirtualTerminal.Name;

            if (portVirtualTerminal.DeviceID.HasValue)
            {
                lueDevice.EditValue = portVirtualTerminal.DeviceID.Value;
            }
            else
            {
                lueDevice.EditValue = null;
            }
            spinPortTerminal.EditValue = portVirtualTerminal.PortTerminalID;
            
            txtDescription.Text = portVirtualTerminal.Description;
        }

        /// <summary>
        /// Each row should expose ID, DisplayName, ExternalAddress and DisplayDescription. The
        /// lookup's ValueMember, DisplayMember and popup columns bind by those names.
        /// </summary>
        public void FillDevices(IList<Device> availableDevice)
        {
            lueDevice.Properties.DataSource = availableDevice;
        }

        public void HideIdField()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// This also removes the lookup's Delete button. After this call,
        /// LueDeviceObjectClearButtonText finds fewer than two buttons and does nothing, and the
        /// clear handler can no longer be triggered.
        /// </summary>
        public void ClearComboBoxesButtons()
        {
            lueDevice.Properties.Buttons.Clear();
            spinPortTerminal.Properties.Buttons.Clear();
        }
        #region Public properties

        #region Getters

        public string ObjectName
        {
            get { return txtName.Text; }
        }

        public int? DeviceID
        {
            get { return ConversionHelper.AsNullableIntValue(lueDevice.EditValue); }
        }

        public short PortTerminalID
        {
            // The spin editor accepts only whole numbers up to 255, with a digits-only mask, so
            // typed values fit in a short.
            get { return ConversionHelper.AsShortValue(spinPortTerminal.EditValue); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }
        #endregion

        #region Setters
        public string LabelName
        {
            // Text and CustomizationFormText are set together so the visible caption and the
            // layout customization list show the same label.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string LabelDevice
        {
            set { itemDevice.Text = value; }
        }

        public string LabelPortTerminal
        {
            set { itemPortTerminal.Text = value; }
        }

        public string LabelDeviceNullText
        {
            set { lueDevice.Properties.NullText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupConfigurationText
        {
            set { groupConfiguration.Text = groupConfiguration.CustomizationFormText = value; }
        }

        public string LueDeviceObjectClearButtonText
        {
            set
            {
                // Buttons[1] is the Delete button, added second in InitializeComponent. The Count
                // check makes this a no-op once ClearComboBoxesButtons has run. A SuperTip is
                // created first if the button has none, so Setup has a target.
                SuperToolTipSetupArgs superTipSetupArgs = new SuperToolTipSetupArgs();
                superTipSetupArgs.Title.Text = value;
                if (lueDevice.Properties.Buttons.Count > 1)
                {
                    if (lueDevice.Properties.Buttons[1].SuperTip == null)
                    {
                        lueDevice.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }
                    lueDevice.Properties.Buttons[1].SuperTip.Setup(superTipSetupArgs);
                }
            }
        }        
        
        public string GridColumnDeviceCaption
        {
            set { gridColumnDeviceName.Caption = value; }
        }

        public string GridColumnAddressCaption
        {
            set { gridColumnDeviceAddress.Caption = value; }
        }

        public string GridColumnDescriptionCaption
        {
            set { gridColumnDescription.Caption = value; }
        }
        #endregion
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer component container only when called from Dispose() rather than
        /// from a finalizer.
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
        /// The outer group stacks groupGeneral (ID, name, description) above groupConfiguration
        /// (device, port terminal). The BeginInit/SuspendLayout calls at the start and
        /// EndInit/ResumeLayout at the end batch all property changes into one layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.spinPortTerminal = new DevExpress.XtraEditors.SpinEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lueDevice = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewCredentialDataInput = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeviceAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryLueRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryLueDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryLueObject = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPortTerminal = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinPortTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredentialDataInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortTerminal)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.spinPortTerminal);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.lueDevice);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(459, 246);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // spinPortTerminal
            // 
            this.spinPortTerminal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinPortTerminal.Location = new System.Drawing.Point(92, 215);
            this.spinPortTerminal.Name = "spinPortTerminal";
            this.spinPortTerminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPortTerminal.Properties.IsFloatValue = false;
            this.spinPortTerminal.Properties.Mask.EditMask = "\\d+";
            this.spinPortTerminal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinPortTerminal.Properties.MaxValue = new decimal(new int[] { 255, 0, 0, 0 });
            this.spinPortTerminal.Size = new System.Drawing.Size(358, 20);
            this.spinPortTerminal.StyleController = this.layoutControl2;
            this.spinPortTerminal.TabIndex = 24;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(69, 30);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(381, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 20;
            // 
            // lueDevice
            // 
            this.lueDevice.EditValue = "";
            this.lueDevice.Location = new System.Drawing.Point(92, 187);
            this.lueDevice.Name = "lueDevice";
            this.lueDevice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueDevice.Properties.DisplayMember = "DisplayName";
            this.lueDevice.Properties.NullText = "";
            this.lueDevice.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueDevice.Properties.PopupFormSize = new System.Drawing.Size(500, 300);
            this.lueDevice.Properties.PopupView = this.gridViewCredentialDataInput;
            this.lueDevice.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryLueRSAddress,
                this.repositoryLueDevice,
                this.repositoryLueObject});
            this.lueDevice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueDevice.Properties.ValueMember = "ID";
            this.lueDevice.Size = new System.Drawing.Size(358, 20);
            this.lueDevice.StyleController = this.layoutControl2;
            this.lueDevice.TabIndex = 19;
            this.lueDevice.Tag = "Device";
            this.lueDevice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueDeviceObjectButtonClick);
            // 
            // gridViewCredentialDataInput
            // 
            this.gridViewCredentialDataInput.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.gridColumnDeviceName,
                this.gridColumnDeviceAddress,
                this.gridColumnDescription});
            this.gridViewCredentialDataInput.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewCredentialDataInput.Name = "gridViewCredentialDataInput";
            this.gridViewCredentialDataInput.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCredentialDataInput.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCredentialDataInput.OptionsView.ShowGroupPanel = false;
            this.gridViewCredentialDataInput.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridLookUpEdit1ViewCustomDrawRowIndicator);
            this.gridViewCredentialDataInput.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridLookUpEdit1ViewRowCellStyle);
            this.gridViewCredentialDataInput.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridLookUpEdit1ViewCustomColumnDisplayText);
            // 
            // gridColumnDeviceName
            // 
            this.gridColumnDeviceName.Caption = "Device";
            this.gridColumnDeviceName.FieldName = "DisplayName";
            this.gridColumnDeviceName.Name = "gridColumnDeviceName";
            this.gridColumnDeviceName.OptionsColumn.AllowEdit = false;
            this.gridColumnDeviceName.Visible = true;
            this.gridColumnDeviceName.VisibleIndex = 0;
            this.gridColumnDeviceName.Width = 247;
            // 
            // gridColumnDeviceAddress
            // 
            this.gridColumnDeviceAddress.Caption = "Address";
            this.gridColumnDeviceAddress.FieldName = "ExternalAddress";
            this.gridColumnDeviceAddress.Name = "gridColumnDeviceAddress";
            this.gridColumnDeviceAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnDeviceAddress.Visible = true;
            this.gridColumnDeviceAddress.VisibleIndex = 1;
            this.gridColumnDeviceAddress.Width = 398;
            // 
            // gridColumnDescription
            // 
            this.gridColumnDescription.Caption = "Description";
            this.gridColumnDescription.FieldName = "DisplayDescription";
            this.gridColumnDescription.Name = "gridColumnDescription";
            this.gridColumnDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDescription.Visible = true;
            this.gridColumnDescription.VisibleIndex = 2;
            this.gridColumnDescription.Width = 519;
            // 
            // repositoryLueRSAddress
            // 
            this.repositoryLueRSAddress.AutoHeight = false;
            this.repositoryLueRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLueRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.repositoryLueRSAddress.DisplayMember = "RSAddress";
            this.repositoryLueRSAddress.Name = "repositoryLueRSAddress";
            this.repositoryLueRSAddress.ShowHeader = false;
            this.repositoryLueRSAddress.ValueMember = "RSAddress";
            // 
            // repositoryLueDevice
            // 
            this.repositoryLueDevice.AutoHeight = false;
            this.repositoryLueDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLueDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "Name")});
            this.repositoryLueDevice.DisplayMember = "DeviceName";
            this.repositoryLueDevice.Name = "repositoryLueDevice";
            this.repositoryLueDevice.ShowHeader = false;
            this.repositoryLueDevice.ValueMember = "DeviceName";
            // 
            // repositoryLueObject
            // 
            this.repositoryLueObject.AutoHeight = false;
            this.repositoryLueObject.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLueObject.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ObjectName", "Name")});
            this.repositoryLueObject.DisplayMember = "ObjectName";
            this.repositoryLueObject.Name = "repositoryLueObject";
            this.repositoryLueObject.ShowHeader = false;
            this.repositoryLueObject.ValueMember = "ObjectName";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(69, 58);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(381, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(69, 86);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(381, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.groupGeneral,
                this.groupConfiguration});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(459, 246);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.itemName,
                this.itemID,
                this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(459, 157);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(449, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(449, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(126, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(449, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // groupConfiguration
            // 
            this.groupConfiguration.CustomizationFormText = "groupConfiguration";
            this.groupConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.itemDevice,
                this.itemPortTerminal});
            this.groupConfiguration.Location = new System.Drawing.Point(0, 157);
            this.groupConfiguration.Name = "groupConfiguration";
            this.groupConfiguration.Padding = new Padding(2, 2, 2, 2);
            this.groupConfiguration.Size = new System.Drawing.Size(459, 89);
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.lueDevice;
            this.itemDevice.CustomizationFormText = "itemDevice";
            this.itemDevice.Location = new System.Drawing.Point(0, 0);
            this.itemDevice.MaxSize = new System.Drawing.Size(0, 28);
            this.itemDevice.MinSize = new System.Drawing.Size(166, 28);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(449, 28);
            this.itemDevice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDevice.TextSize = new System.Drawing.Size(80, 13);
            // 
            // itemPortTerminal
            // 
            this.itemPortTerminal.Control = this.spinPortTerminal;
            this.itemPortTerminal.CustomizationFormText = "itemUserAuthorizationTimeout";
            this.itemPortTerminal.Location = new System.Drawing.Point(0, 28);
            this.itemPortTerminal.Name = "itemPortTerminal";
            this.itemPortTerminal.Padding = new Padding(4, 4, 4, 4);
            this.itemPortTerminal.Size = new System.Drawing.Size(449, 30);
            this.itemPortTerminal.TextSize = new System.Drawing.Size(80, 13);
            // 
            // PortVirtualTerminalDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "PortVirtualTerminalDetailsControl";
            this.Size = new System.Drawing.Size(459, 246);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinPortTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredentialDataInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLueObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPortTerminal)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal DevExpress.XtraEditors.TextEdit txtName;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        /// <summary>
        /// Stores a device ID as its value (ValueMember "ID") and shows DisplayName as its text.
        /// </summary>
        internal DevExpress.XtraEditors.GridLookUpEdit lueDevice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCredentialDataInput;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeviceName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueRSAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueDevice;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryLueObject;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescription;
        internal DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupConfiguration;
        private DevExpress.XtraEditors.SpinEdit spinPortTerminal;
        private DevExpress.XtraLayout.LayoutControlItem itemPortTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeviceAddress;

        #endregion
    }
}
