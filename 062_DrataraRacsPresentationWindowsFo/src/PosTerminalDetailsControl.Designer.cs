using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PosTerminalDetailsControl : System.Windows.Forms.UserControl
    {
        private const int MIN_TIMEOUT_VALUE = 5;
        private const int MAX_TIMEOUT_VALUE = 60;

        private System.ComponentModel.IContainer components = null;

        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup groupGeneral;
        internal TextEdit txtName;
        internal MemoEdit txtDescription;
        private LayoutControlItem itemName;
        private LayoutControlItem itemDevice;
        private LayoutControlItem itemDescription;
        internal GridLookUpEdit lueDevice;
        private GridView gridViewCredentialDataInput;
        private GridColumn gridColumnDeviceName;
        private RepositoryItemLookUpEdit repositoryLueRSAddress;
        private RepositoryItemLookUpEdit repositoryLueDevice;
        private RepositoryItemLookUpEdit repositoryLueObject;
        private GridColumn gridColumnDescription;
        internal TextEdit txtID;
        private LayoutControlItem itemID;
        private LayoutControlGroup groupConfiguration;
        private SpinEdit spinAuthorizationTimeout;
        private SpinEdit spinAuthenticationTimeout;
        private LayoutControlItem itemAuthorizationTimeout;
        private LayoutControlItem itemAuthenticationTimeout;
        private GridColumn gridColumnDeviceAddress;

        public PosTerminalDetailsControl()
        {
            this.InitializeComponent();

            spinAuthorizationTimeout.Properties.MinValue = MIN_TIMEOUT_VALUE;
            spinAuthorizationTimeout.Properties.MaxValue = MAX_TIMEOUT_VALUE;
            spinAuthorizationTimeout.Properties.MaxLength = 2; 
            spinAuthenticationTimeout.Properties.MinValue = MIN_TIMEOUT_VALUE;
            spinAuthenticationTimeout.Properties.MaxValue = MAX_TIMEOUT_VALUE;
            spinAuthenticationTimeout.Properties.MaxLength = 2;
        }

        private void LueDeviceObjectButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lueDevice.EditValue = null;
            }
        }

        private void GridLookUpEdit1ViewCustomDrawRowIndicator(object sender,RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Info.ImageIndex = 3;
            }
        }

        private void GridLookUpEdit1ViewCustomColumnDisplayText(object sender,CustomColumnDisplayTextEventArgs e)
        {
            if ((e.ListSourceRowIndex == int.MinValue) && (e.DisplayText==string.Empty))
            {
                e.DisplayText = "Filter";
            }
        }

        private void GridLookUpEdit1ViewRowCellStyle(object sender,RowCellStyleEventArgs e)
        {
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font,System.Drawing.FontStyle.Italic);
            }
        }

        public void ClearControls()
        {
            this.txtName.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.lueDevice.EditValue = null;
            this.spinAuthorizationTimeout.EditValue = null;
            this.spinAuthenticationTimeout.EditValue = null;

        }

        public void FillControls(Racs.Domain.MainModule.Entities.PosTerminal posTerminal)
        {
            this.txtID.Text= posTerminal.ID.ToString();
            this.txtName.Text = posTerminal.Name;
            if (posTerminal.DeviceID.HasValue)
            {
                this.lueDevice.EditValue = posTerminal.DeviceID.Value;
            }
            else
            {
                this.lueDevice.EditValue = null;
            }
            this.spinAuthorizationTimeout.EditValue = posTerminal.AuthorizationTimeout;
            this.spinAuthenticationTimeout.EditValue = posTerminal.AuthenticationTimeout;
            this.txtDescription.Text = posTerminal.Description;

        }

        public void FillDevices(System.Collections.Generic.IList<Dratara.Racs.Domain.MainModule.Entities.Device> availableDevice)
        {
            this.lueDevice.Properties.DataSource = availableDevice;
        }

        public void HideIdField()
        {
            this.itemID.Visibility = LayoutVisibility.Never;
        }

        public void ClearComboBoxesButtons()
        {
            this.lueDevice.Properties.Buttons.Clear();
            this.spinAuthorizationTimeout.Properties.Buttons.Clear();
            this.spinAuthenticationTimeout.Properties.Buttons.Clear();

        }

        #region Properties

        public string ObjectName
        {
            get { return this.txtName.Text; }
        }

        public int? DeviceID
        {
            get
            {
                return Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsNullableIntValue(this.lueDevice.EditValue);
            }
        }

        public int AuthorizationTimeout
        {
            get
            {
                return Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(this.spinAuthorizationTimeout.EditValue);
            }
        }

        public int AuthenticationTimeout
        {
            get
            {
                return Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(this.spinAuthenticationTimeout.EditValue);
            }
        }

        public string Description
        {
            get { return this.txtDescription.Text; }
        }

        public string LabelName
        {
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
        }

        public string LabelDevice
        {
            set { this.itemDevice.Text = value; }
        }

        public string LabelDeviceNullText
        {
            set { this.lueDevice.Properties.NullText = value; }
        }

        public string LabelAuthorizationTimeout
        {
            set { this.itemAuthorizationTimeout.Text = value; }
        }

        public string LabelAuthenticationTimeout
        {
            set { this.itemAuthenticationTimeout.Text = value; }
        }

        public string GroupGeneralText
        {
            set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
        }

        public string GroupConfigurationText
        {
            set { this.groupConfiguration.Text = this.groupConfiguration.CustomizationFormText = value; }
        }


        public string LueDeviceObjectClearButtonText
        {
            set
            {
                DevExpress.Utils.SuperToolTipSetupArgs superTooltipSetupArgs1 = new DevExpress.Utils.SuperToolTipSetupArgs();
                superTooltipSetupArgs1.Title.Text = value;
                if (this.lueDevice.Properties.Buttons.Count > 1)
                {
                    if (this.lueDevice.Properties.Buttons[1].SuperTip == null)
                    {
                        this.lueDevice.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
                    }
                    this.lueDevice.Properties.Buttons[1].SuperTip.Setup(superTooltipSetupArgs1);
                }
            }
        }

        public string GridColumnDeviceCaption
        {
            set { this.gridColumnDeviceName.Caption = value; }
        }

        public string GridColumAddressCaption
        {
            set { this.gridColumnDeviceAddress.Caption = value; }
        }

        public string GridColumnDescriptionCaption
        {
            set { this.gridColumnDescription.Caption = value; }
        }

        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            spinAuthorizationTimeout = new DevExpress.XtraEditors.SpinEdit();
            spinAuthenticationTimeout = new DevExpress.XtraEditors.SpinEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            lueDevice = new DevExpress.XtraEditors.GridLookUpEdit();
            gridViewCredentialDataInput = new DevExpress.XtraGrid.Views.Grid.GridView();
            txtName = new DevExpress.XtraEditors.TextEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            itemName = new DevExpress.XtraLayout.LayoutControlItem();
            itemID = new DevExpress.XtraLayout.LayoutControlItem();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            groupConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            itemAuthorizationTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            itemAuthenticationTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            gridColumnDeviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDeviceAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryLueRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryLueDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryLueObject = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinAuthorizationTimeout.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinAuthenticationTimeout.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueDevice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCredentialDataInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupConfiguration).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDevice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemAuthorizationTimeout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemAuthenticationTimeout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueRSAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueDevice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueObject).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(spinAuthorizationTimeout);
            layoutControl2.Controls.Add(spinAuthenticationTimeout);
            layoutControl2.Controls.Add(txtID);
            layoutControl2.Controls.Add(lueDevice);
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(391, 274);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // spinAuthorizationTimeout
            // 
            spinAuthorizationTimeout.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinAuthorizationTimeout.Location = new System.Drawing.Point(149, 215);
            spinAuthorizationTimeout.Name = "spinAuthorizationTimeout";
            spinAuthorizationTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinAuthorizationTimeout.Properties.IsFloatValue = false;
            spinAuthorizationTimeout.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            spinAuthorizationTimeout.Properties.MaskSettings.Set("allowBlankInput", true);
            spinAuthorizationTimeout.Properties.MaskSettings.Set("mask", "\\d+");
            spinAuthorizationTimeout.Size = new System.Drawing.Size(233, 20);
            spinAuthorizationTimeout.StyleController = layoutControl2;
            spinAuthorizationTimeout.TabIndex = 24;
            // 
            // spinAuthenticationTimeout
            // 
            spinAuthenticationTimeout.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinAuthenticationTimeout.Location = new System.Drawing.Point(149, 243);
            spinAuthenticationTimeout.Name = "spinAuthenticationTimeout";
            spinAuthenticationTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinAuthenticationTimeout.Properties.IsFloatValue = false;
            spinAuthenticationTimeout.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            spinAuthenticationTimeout.Properties.MaskSettings.Set("allowBlankInput", true);
            spinAuthenticationTimeout.Properties.MaskSettings.Set("mask", "\\d+");
            spinAuthenticationTimeout.Size = new System.Drawing.Size(233, 20);
            spinAuthenticationTimeout.StyleController = layoutControl2;
            spinAuthenticationTimeout.TabIndex = 23;
            // 
            // txtID
            // 
            txtID.Location = new System.Drawing.Point(78, 30);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new System.Drawing.Size(304, 20);
            txtID.StyleController = layoutControl2;
            txtID.TabIndex = 20;
            // 
            // lueDevice
            // 
            lueDevice.EditValue = "";
            lueDevice.Location = new System.Drawing.Point(149, 187);
            lueDevice.Name = "lueDevice";
            lueDevice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            lueDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            lueDevice.Properties.DisplayMember = "DisplayName";
            lueDevice.Properties.NullText = "";
            lueDevice.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            lueDevice.Properties.PopupFormSize = new System.Drawing.Size(500, 300);
            lueDevice.Properties.PopupView = gridViewCredentialDataInput;
            lueDevice.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryLueRSAddress, repositoryLueDevice, repositoryLueObject });
            lueDevice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lueDevice.Properties.ValueMember = "ID";
            lueDevice.Size = new System.Drawing.Size(233, 20);
            lueDevice.StyleController = layoutControl2;
            lueDevice.TabIndex = 19;
            lueDevice.ButtonClick += LueDeviceObjectButtonClick;
            // 
            // gridViewCredentialDataInput
            // 
            gridViewCredentialDataInput.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnDeviceName, gridColumnDeviceAddress, gridColumnDescription });
            gridViewCredentialDataInput.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridViewCredentialDataInput.Name = "gridViewCredentialDataInput";
            gridViewCredentialDataInput.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCredentialDataInput.OptionsView.ShowAutoFilterRow = true;
            gridViewCredentialDataInput.OptionsView.ShowGroupPanel = false;
            gridViewCredentialDataInput.CustomDrawRowIndicator += GridLookUpEdit1ViewCustomDrawRowIndicator;
            gridViewCredentialDataInput.RowCellStyle += GridLookUpEdit1ViewRowCellStyle;
            gridViewCredentialDataInput.CustomColumnDisplayText += GridLookUpEdit1ViewCustomColumnDisplayText;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(78, 58);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(304, 20);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 16;
            txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            txtDescription.Location = new System.Drawing.Point(78, 86);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(304, 62);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 15;
            txtDescription.Tag = "Description";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { groupGeneral, groupConfiguration });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(391, 274);
            layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            groupGeneral.CustomizationFormText = "groupGeneral";
            groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemName, itemID, itemDescription });
            groupGeneral.Location = new System.Drawing.Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupGeneral.Size = new System.Drawing.Size(391, 157);
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.CustomizationFormText = "Object Name:";
            itemName.Location = new System.Drawing.Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new System.Drawing.Size(381, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemID
            // 
            itemID.Control = txtID;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new System.Drawing.Point(0, 0);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new System.Drawing.Size(381, 28);
            itemID.Text = "ID:";
            itemID.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 56);
            itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            itemDescription.MinSize = new System.Drawing.Size(126, 70);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(381, 70);
            itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // groupConfiguration
            // 
            groupConfiguration.CustomizationFormText = "groupConfiguration";
            groupConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemDevice, itemAuthorizationTimeout, itemAuthenticationTimeout });
            groupConfiguration.Location = new System.Drawing.Point(0, 157);
            groupConfiguration.Name = "groupConfiguration";
            groupConfiguration.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupConfiguration.Size = new System.Drawing.Size(391, 117);
            // 
            // itemDevice
            // 
            itemDevice.Control = lueDevice;
            itemDevice.CustomizationFormText = "itemDevice";
            itemDevice.Location = new System.Drawing.Point(0, 0);
            itemDevice.MaxSize = new System.Drawing.Size(0, 28);
            itemDevice.MinSize = new System.Drawing.Size(166, 28);
            itemDevice.Name = "itemDevice";
            itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDevice.Size = new System.Drawing.Size(381, 28);
            itemDevice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemDevice.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemAuthorizationTimeout
            // 
            itemAuthorizationTimeout.Control = spinAuthorizationTimeout;
            itemAuthorizationTimeout.CustomizationFormText = "itemAuthorizationTimeout";
            itemAuthorizationTimeout.Location = new System.Drawing.Point(0, 56);
            itemAuthorizationTimeout.Name = "itemAuthorizationTimeout";
            itemAuthorizationTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAuthorizationTimeout.Size = new System.Drawing.Size(381, 30);
            itemAuthorizationTimeout.TextSize = new System.Drawing.Size(128, 13);
            // 
            // itemAuthenticationTimeout
            // 
            itemAuthenticationTimeout.Control = spinAuthenticationTimeout;
            itemAuthenticationTimeout.CustomizationFormText = "itemAuthenticationTimeout";
            itemAuthenticationTimeout.Location = new System.Drawing.Point(0, 28);
            itemAuthenticationTimeout.Name = "itemAuthenticationTimeout";
            itemAuthenticationTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAuthenticationTimeout.Size = new System.Drawing.Size(381, 28);
            itemAuthenticationTimeout.TextSize = new System.Drawing.Size(128, 13);
            // 
            // gridColumnDeviceName
            // 
            gridColumnDeviceName.Caption = "Device";
            gridColumnDeviceName.FieldName = "DisplayName";
            gridColumnDeviceName.Name = "gridColumnDeviceName";
            gridColumnDeviceName.OptionsColumn.AllowEdit = false;
            gridColumnDeviceName.Visible = true;
            gridColumnDeviceName.VisibleIndex = 0;
            gridColumnDeviceName.Width = 247;
            // 
            // gridColumnDeviceAddress
            // 
            gridColumnDeviceAddress.Caption = "Address";
            gridColumnDeviceAddress.FieldName = "ExternalAddress";
            gridColumnDeviceAddress.Name = "gridColumnDeviceAddress";
            gridColumnDeviceAddress.OptionsColumn.AllowEdit = false;
            gridColumnDeviceAddress.Visible = true;
            gridColumnDeviceAddress.VisibleIndex = 1;
            gridColumnDeviceAddress.Width = 398;
            // 
            // gridColumnDescription
            // 
            gridColumnDescription.Caption = "Description";
            gridColumnDescription.FieldName = "DisplayDescription";
            gridColumnDescription.Name = "gridColumnDescription";
            gridColumnDescription.OptionsColumn.AllowEdit = false;
            gridColumnDescription.Visible = true;
            gridColumnDescription.VisibleIndex = 2;
            gridColumnDescription.Width = 519;
            // 
            // repositoryLueRSAddress
            // 
            repositoryLueRSAddress.AutoHeight = false;
            repositoryLueRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryLueRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress") });
            repositoryLueRSAddress.DisplayMember = "RSAddress";
            repositoryLueRSAddress.Name = "repositoryLueRSAddress";
            repositoryLueRSAddress.ShowHeader = false;
            repositoryLueRSAddress.ValueMember = "RSAddress";
            // 
            // repositoryLueDevice
            // 
            repositoryLueDevice.AutoHeight = false;
            repositoryLueDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryLueDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "Name") });
            repositoryLueDevice.DisplayMember = "DeviceName";
            repositoryLueDevice.Name = "repositoryLueDevice";
            repositoryLueDevice.ShowHeader = false;
            repositoryLueDevice.ValueMember = "DeviceName";
            // 
            // repositoryLueObject
            // 
            repositoryLueObject.AutoHeight = false;
            repositoryLueObject.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryLueObject.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ObjectName", "Name") });
            repositoryLueObject.DisplayMember = "ObjectName";
            repositoryLueObject.Name = "repositoryLueObject";
            repositoryLueObject.ShowHeader = false;
            repositoryLueObject.ValueMember = "ObjectName";
            // 
            // PosTerminalDetailsControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Name = "PosTerminalDetailsControl";
            Size = new System.Drawing.Size(391, 274);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spinAuthorizationTimeout.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinAuthenticationTimeout.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueDevice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCredentialDataInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemID).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupConfiguration).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDevice).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemAuthorizationTimeout).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemAuthenticationTimeout).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueRSAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueDevice).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryLueObject).EndInit();
            ResumeLayout(false);
        }


        #endregion
}
}
