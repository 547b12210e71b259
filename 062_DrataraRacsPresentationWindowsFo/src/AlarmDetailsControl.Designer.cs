namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AlarmDetailsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lueEventCode = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEventLogEntryID = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtConfirmedByName = new DevExpress.XtraEditors.TextEdit();
            this.dateEditConfirmedDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbEventLevel = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbObjectType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtObject = new DevExpress.XtraEditors.TextEdit();
            this.txtDevice = new DevExpress.XtraEditors.TextEdit();
            this.txtObjectID = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConfirmedByName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEventLogEntryID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEventLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemObject = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEventCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConfirmedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemObjectID = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditLoggedOn = new DevExpress.XtraEditors.DateEdit();
            this.itemLoggedOn = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueEventCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventLogEntryID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmedByName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditConfirmedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditConfirmedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfirmedByName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventLogEntryID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfirmedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoggedOn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoggedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoggedOn)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lueEventCode);
            this.layoutControl1.Controls.Add(this.txtEventLogEntryID);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtConfirmedByName);
            this.layoutControl1.Controls.Add(this.dateEditConfirmedDate);
            this.layoutControl1.Controls.Add(this.cmbEventLevel);
            this.layoutControl1.Controls.Add(this.cmbObjectType);
            this.layoutControl1.Controls.Add(this.txtObject);
            this.layoutControl1.Controls.Add(this.txtDevice);
            this.layoutControl1.Controls.Add(this.txtObjectID);
            this.layoutControl1.Controls.Add(this.dateEditLoggedOn);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(458, 345);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lueEventCode
            // 
            this.lueEventCode.Location = new System.Drawing.Point(131, 144);
            this.lueEventCode.Name = "lueEventCode";
            this.lueEventCode.Properties.DisplayMember = "DisplayName";
            this.lueEventCode.Properties.NullText = "";
            this.lueEventCode.Properties.ValueMember = "Code";
            this.lueEventCode.Size = new System.Drawing.Size(316, 20);
            this.lueEventCode.StyleController = this.layoutControl1;
            this.lueEventCode.TabIndex = 13;
            // 
            // txtEventLogEntryID
            // 
            this.txtEventLogEntryID.Location = new System.Drawing.Point(131, 312);
            this.txtEventLogEntryID.Name = "txtEventLogEntryID";
            this.txtEventLogEntryID.Properties.Mask.BeepOnError = true;
            this.txtEventLogEntryID.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtEventLogEntryID.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.txtEventLogEntryID.Size = new System.Drawing.Size(316, 20);
            this.txtEventLogEntryID.StyleController = this.layoutControl1;
            this.txtEventLogEntryID.TabIndex = 7;
            this.txtEventLogEntryID.Tag = "SipServer";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(131, 32);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(316, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 4;
            // 
            // txtConfirmedByName
            // 
            this.txtConfirmedByName.Location = new System.Drawing.Point(131, 256);
            this.txtConfirmedByName.Name = "txtConfirmedByName";
            this.txtConfirmedByName.Size = new System.Drawing.Size(316, 20);
            this.txtConfirmedByName.StyleController = this.layoutControl1;
            this.txtConfirmedByName.TabIndex = 5;
            // 
            // dateEditConfirmedDate
            // 
            this.dateEditConfirmedDate.EditValue = null;
            this.dateEditConfirmedDate.Location = new System.Drawing.Point(131, 200);
            this.dateEditConfirmedDate.Name = "dateEditConfirmedDate";
            this.dateEditConfirmedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditConfirmedDate.Properties.DisplayFormat.FormatString = "";
            this.dateEditConfirmedDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditConfirmedDate.Properties.EditFormat.FormatString = "";
            this.dateEditConfirmedDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditConfirmedDate.Properties.MaskSettings.Set("mask", "");
            this.dateEditConfirmedDate.Size = new System.Drawing.Size(316, 20);
            this.dateEditConfirmedDate.StyleController = this.layoutControl1;
            this.dateEditConfirmedDate.TabIndex = 16;
            // 
            // cmbEventLevel
            // 
            this.cmbEventLevel.Location = new System.Drawing.Point(131, 60);
            this.cmbEventLevel.Name = "cmbEventLevel";
            this.cmbEventLevel.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmbEventLevel.Properties.PopupSizeable = true;
            this.cmbEventLevel.Size = new System.Drawing.Size(316, 20);
            this.cmbEventLevel.StyleController = this.layoutControl1;
            this.cmbEventLevel.TabIndex = 14;
            // 
            // cmbObjectType
            // 
            this.cmbObjectType.Location = new System.Drawing.Point(131, 284);
            this.cmbObjectType.Name = "cmbObjectType";
            this.cmbObjectType.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmbObjectType.Properties.PopupSizeable = true;
            this.cmbObjectType.Size = new System.Drawing.Size(316, 20);
            this.cmbObjectType.StyleController = this.layoutControl1;
            this.cmbObjectType.TabIndex = 12;
            // 
            // txtObject
            // 
            this.txtObject.Location = new System.Drawing.Point(131, 88);
            this.txtObject.Name = "txtObject";
            this.txtObject.Size = new System.Drawing.Size(316, 20);
            this.txtObject.StyleController = this.layoutControl1;
            this.txtObject.TabIndex = 10;
            // 
            // txtDevice
            // 
            this.txtDevice.Location = new System.Drawing.Point(131, 116);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Size = new System.Drawing.Size(316, 20);
            this.txtDevice.StyleController = this.layoutControl1;
            this.txtDevice.TabIndex = 15;
            // 
            // txtObjectID
            // 
            this.txtObjectID.Location = new System.Drawing.Point(131, 228);
            this.txtObjectID.Name = "txtObjectID";
            this.txtObjectID.Size = new System.Drawing.Size(316, 20);
            this.txtObjectID.StyleController = this.layoutControl1;
            this.txtObjectID.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.groupGeneral});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(458, 345);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 343);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(458, 2);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemConfirmedByName,
            this.itemEventLogEntryID,
            this.itemObjectType,
            this.itemEventLevel,
            this.itemObject,
            this.itemDevice,
            this.itemEventCode,
            this.itemConfirmedDate,
            this.itemObjectID,
            this.itemLoggedOn});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(458, 343);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(444, 28);
            this.itemID.TextSize = new System.Drawing.Size(108, 13);
            // 
            // itemConfirmedByName
            // 
            this.itemConfirmedByName.Control = this.txtConfirmedByName;
            this.itemConfirmedByName.Location = new System.Drawing.Point(0, 224);
            this.itemConfirmedByName.Name = "itemConfirmedByName";
            this.itemConfirmedByName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemConfirmedByName.Size = new System.Drawing.Size(444, 28);
            this.itemConfirmedByName.TextSize = new System.Drawing.Size(108, 13);
            // 
            // itemEventLogEntryID
            // 
            this.itemEventLogEntryID.Control = this.txtEventLogEntryID;
            this.itemEventLogEntryID.Location = new System.Drawing.Point(0, 280);
            this.itemEventLogEntryID.Name = "itemEventLogEntryID";
            this.itemEventLogEntryID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventLogEntryID.Size = new System.Drawing.Size(444, 28);
            this.itemEventLogEntryID.TextSize = new System.Drawing.Size(108, 13);
            // 
            // itemObjectType
            // 
            this.itemObjectType.Control = this.cmbObjectType;
            this.itemObjectType.Location = new System.Drawing.Point(0, 252);
            this.itemObjectType.Name = "itemObjectType";
            this.itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectType.Size = new System.Drawing.Size(444, 28);
            this.itemObjectType.TextSize = new System.Drawing.Size(108, 13);
            // 
            // itemEventLevel
            // 
            this.itemEventLevel.Control = this.cmbEventLevel;
            this.itemEventLevel.Location = new System.Drawing.Point(0, 28);
            this.itemEventLevel.Name = "itemEventLevel";
            this.itemEventLevel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventLevel.Size = new System.Drawing.Size(444, 28);
            this.itemEventLevel.TextSize = new System.Drawing.Size(108, 13);
            // 
            // itemObject
            // 
            this.itemObject.Control = this.txtObject;
            this.itemObject.Location = new System.Drawing.Point(0, 56);
            this.itemObject.Name = "itemObject";
            this.itemObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObject.Size = new System.Drawing.Size(444, 28);
            this.itemObject.TextSize = new System.Drawing.Size(108, 13);
            // 
            // itemDevice
            // 
            this.itemDevice.Control = this.txtDevice;
            this.itemDevice.Location = new System.Drawing.Point(0, 84);
            this.itemDevice.Name = "itemDevice";
            this.itemDevice.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevice.Size = new System.Drawing.Size(444, 28);
            this.itemDevice.TextSize = new System.Drawing.Size(108, 13);
            // 
            // itemEventCode
            // 
            this.itemEventCode.Control = this.lueEventCode;
            this.itemEventCode.Location = new System.Drawing.Point(0, 112);
            this.itemEventCode.Name = "itemEventCode";
            this.itemEventCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventCode.Size = new System.Drawing.Size(444, 28);
            this.itemEventCode.TextSize = new System.Drawing.Size(108, 13);
            // 
            // itemConfirmedDate
            // 
            this.itemConfirmedDate.Control = this.dateEditConfirmedDate;
            this.itemConfirmedDate.Location = new System.Drawing.Point(0, 168);
            this.itemConfirmedDate.Name = "itemConfirmedDate";
            this.itemConfirmedDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemConfirmedDate.Size = new System.Drawing.Size(444, 28);
            this.itemConfirmedDate.TextSize = new System.Drawing.Size(108, 13);
            // 
            // itemObjectID
            // 
            this.itemObjectID.Control = this.txtObjectID;
            this.itemObjectID.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemObjectID.CustomizationFormText = "itemObjectID";
            this.itemObjectID.Location = new System.Drawing.Point(0, 196);
            this.itemObjectID.Name = "itemObjectID";
            this.itemObjectID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectID.Size = new System.Drawing.Size(444, 28);
            this.itemObjectID.TextSize = new System.Drawing.Size(108, 13);
            // 
            // dateEditLoggedOn
            // 
            this.dateEditLoggedOn.EditValue = null;
            this.dateEditLoggedOn.Location = new System.Drawing.Point(131, 172);
            this.dateEditLoggedOn.Name = "dateEditLoggedOn";
            this.dateEditLoggedOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditLoggedOn.Properties.DisplayFormat.FormatString = "";
            this.dateEditLoggedOn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditLoggedOn.Properties.EditFormat.FormatString = "";
            this.dateEditLoggedOn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditLoggedOn.Properties.MaskSettings.Set("mask", "");
            this.dateEditLoggedOn.Size = new System.Drawing.Size(316, 20);
            this.dateEditLoggedOn.StyleController = this.layoutControl1;
            this.dateEditLoggedOn.TabIndex = 16;
            // 
            // itemLoggedOn
            // 
            this.itemLoggedOn.Control = this.dateEditLoggedOn;
            this.itemLoggedOn.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemLoggedOn.Location = new System.Drawing.Point(0, 140);
            this.itemLoggedOn.Name = "itemLoggedOn";
            this.itemLoggedOn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLoggedOn.Size = new System.Drawing.Size(444, 28);
            this.itemLoggedOn.TextSize = new System.Drawing.Size(108, 13);
            // 
            // AlarmDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AlarmDetailsControl";
            this.Size = new System.Drawing.Size(458, 345);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueEventCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventLogEntryID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmedByName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditConfirmedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditConfirmedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbObjectType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjectID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfirmedByName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventLogEntryID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfirmedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoggedOn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLoggedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoggedOn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtEventLogEntryID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemEventLogEntryID;
        private DevExpress.XtraLayout.LayoutControlItem itemObject;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.TextEdit txtConfirmedByName;
        private DevExpress.XtraLayout.LayoutControlItem itemConfirmedByName;
        private DevExpress.XtraEditors.LookUpEdit lueEventCode;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectType;
        private DevExpress.XtraLayout.LayoutControlItem itemEventCode;
        private DevExpress.XtraLayout.LayoutControlItem itemEventLevel;
        private DevExpress.XtraLayout.LayoutControlItem itemDevice;
        private DevExpress.XtraLayout.LayoutControlItem itemConfirmedDate;
        private DevExpress.XtraEditors.DateEdit dateEditConfirmedDate;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbEventLevel;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbObjectType;
        private DevExpress.XtraEditors.TextEdit txtObject;
        private DevExpress.XtraEditors.TextEdit txtDevice;
        private DevExpress.XtraEditors.TextEdit txtObjectID;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectID;
        private DevExpress.XtraEditors.DateEdit dateEditLoggedOn;
        private DevExpress.XtraLayout.LayoutControlItem itemLoggedOn;
    }
}
