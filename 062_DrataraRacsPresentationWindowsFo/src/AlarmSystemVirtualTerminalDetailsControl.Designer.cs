namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AlarmSystemVirtualTerminalDetailsControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        internal DevExpress.XtraEditors.TextEdit txtName;
        internal DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        internal DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        internal DevExpress.XtraEditors.TextEdit txtUserCode;
        internal DevExpress.XtraEditors.SpinEdit spinEditPort;
        internal DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        private DevExpress.XtraLayout.LayoutControlItem itemUserCode;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        internal DevExpress.XtraEditors.SpinEdit spinMonitoringPort;
        private DevExpress.XtraLayout.LayoutControlItem itemEvtMonitoringPort;
        private DevExpress.XtraEditors.SpinEdit spinControlPanelId;
        private DevExpress.XtraLayout.LayoutControlItem itemControlPanelId;
        private DevExpress.XtraEditors.SpinEdit spinAutoTimeSyncTimerInterval;
        private DevExpress.XtraLayout.LayoutControlItem itemAutoTimeSyncTimerInterval;
        private DevExpress.XtraEditors.CheckEdit checkAutoTimeSync;
        private DevExpress.XtraLayout.LayoutControlItem itemAutoTimeSync;
        private DevExpress.XtraEditors.CheckEdit checkReceiveEvents;
        private DevExpress.XtraLayout.LayoutControlItem itemReceiveEvents;
        public DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        public DevExpress.XtraLayout.LayoutControlGroup groupGalaxyEventMonitoring;
        public DevExpress.XtraLayout.LayoutControlGroup groupAdvancedSettings;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.spinControlPanelId = new DevExpress.XtraEditors.SpinEdit();
            this.spinMonitoringPort = new DevExpress.XtraEditors.SpinEdit();
            this.txtUserCode = new DevExpress.XtraEditors.TextEdit();
            this.spinEditPort = new DevExpress.XtraEditors.SpinEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.spinAutoTimeSyncTimerInterval = new DevExpress.XtraEditors.SpinEdit();
            this.checkAutoTimeSync = new DevExpress.XtraEditors.CheckEdit();
            this.checkReceiveEvents = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGalaxyEventMonitoring = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEvtMonitoringPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemControlPanelId = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUserCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdvancedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAutoTimeSyncTimerInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAutoTimeSync = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemReceiveEvents = new DevExpress.XtraLayout.LayoutControlItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinControlPanelId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonitoringPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAutoTimeSyncTimerInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoTimeSync.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGalaxyEventMonitoring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEvtMonitoringPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlPanelId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoTimeSyncTimerInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoTimeSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReceiveEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.spinControlPanelId);
            this.layoutControl2.Controls.Add(this.spinMonitoringPort);
            this.layoutControl2.Controls.Add(this.txtUserCode);
            this.layoutControl2.Controls.Add(this.spinEditPort);
            this.layoutControl2.Controls.Add(this.txtAddress);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.spinAutoTimeSyncTimerInterval);
            this.layoutControl2.Controls.Add(this.checkAutoTimeSync);
            this.layoutControl2.Controls.Add(this.checkReceiveEvents);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(455, 132, 650, 400);
            this.layoutControl2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(408, 411);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // spinControlPanelId
            // 
            this.spinControlPanelId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinControlPanelId.Location = new System.Drawing.Point(127, 269);
            this.spinControlPanelId.Name = "spinControlPanelId";
            this.spinControlPanelId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinControlPanelId.Properties.IsFloatValue = false;
            this.spinControlPanelId.Properties.Mask.EditMask = "d";
            this.spinControlPanelId.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spinControlPanelId.Size = new System.Drawing.Size(272, 20);
            this.spinControlPanelId.StyleController = this.layoutControl2;
            this.spinControlPanelId.TabIndex = 25;
            // 
            // spinMonitoringPort
            // 
            this.spinMonitoringPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMonitoringPort.Location = new System.Drawing.Point(127, 297);
            this.spinMonitoringPort.Name = "spinMonitoringPort";
            this.spinMonitoringPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMonitoringPort.Properties.IsFloatValue = false;
            this.spinMonitoringPort.Properties.Mask.EditMask = "d";
            this.spinMonitoringPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinMonitoringPort.Size = new System.Drawing.Size(272, 20);
            this.spinMonitoringPort.StyleController = this.layoutControl2;
            this.spinMonitoringPort.TabIndex = 24;
            this.spinMonitoringPort.Tag = "Port";
            // 
            // txtUserCode
            // 
            this.txtUserCode.Location = new System.Drawing.Point(88, 142);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Properties.MaxLength = 32;
            this.txtUserCode.Properties.UseSystemPasswordChar = true;
            this.txtUserCode.Size = new System.Drawing.Size(311, 20);
            this.txtUserCode.StyleController = this.layoutControl2;
            this.txtUserCode.TabIndex = 23;
            this.txtUserCode.Tag = "UserCode";
            // 
            // spinEditPort
            // 
            this.spinEditPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPort.Location = new System.Drawing.Point(88, 114);
            this.spinEditPort.Name = "spinEditPort";
            this.spinEditPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPort.Properties.IsFloatValue = false;
            this.spinEditPort.Properties.Mask.EditMask = "d";
            this.spinEditPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditPort.Size = new System.Drawing.Size(311, 20);
            this.spinEditPort.StyleController = this.layoutControl2;
            this.spinEditPort.TabIndex = 22;
            this.spinEditPort.Tag = "Port";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(88, 86);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtAddress.Properties.Mask.EditMask = @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.txtAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress.Size = new System.Drawing.Size(311, 20);
            this.txtAddress.StyleController = this.layoutControl2;
            this.txtAddress.TabIndex = 21;
            this.txtAddress.Tag = "Address";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(88, 30);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(311, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 20;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(88, 58);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(311, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(88, 170);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(311, 60);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // spinAutoTimeSyncTimerInterval
            // 
            this.spinAutoTimeSyncTimerInterval.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinAutoTimeSyncTimerInterval.Location = new System.Drawing.Point(305, 384);
            this.spinAutoTimeSyncTimerInterval.Name = "spinAutoTimeSyncTimerInterval";
            this.spinAutoTimeSyncTimerInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinAutoTimeSyncTimerInterval.Properties.IsFloatValue = false;
            this.spinAutoTimeSyncTimerInterval.Properties.Mask.EditMask = "N00";
            this.spinAutoTimeSyncTimerInterval.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.spinAutoTimeSyncTimerInterval.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinAutoTimeSyncTimerInterval.Size = new System.Drawing.Size(94, 20);
            this.spinAutoTimeSyncTimerInterval.StyleController = this.layoutControl2;
            this.spinAutoTimeSyncTimerInterval.TabIndex = 8;
            this.spinAutoTimeSyncTimerInterval.Tag = "Priority";
            // 
            // checkAutoTimeSync
            // 
            this.checkAutoTimeSync.Location = new System.Drawing.Point(112, 384);
            this.checkAutoTimeSync.Name = "checkAutoTimeSync";
            this.checkAutoTimeSync.Properties.Caption = "";
            this.checkAutoTimeSync.Properties.CheckedChanged += new System.EventHandler(this.CheckAutoTimeSyncPropertiesCheckedChanged);
            this.checkAutoTimeSync.Size = new System.Drawing.Size(28, 20);
            this.checkAutoTimeSync.StyleController = this.layoutControl2;
            this.checkAutoTimeSync.TabIndex = 24;
            // 
            // checkReceiveEvents
            // 
            this.checkReceiveEvents.Location = new System.Drawing.Point(112, 356);
            this.checkReceiveEvents.Name = "checkReceiveEvents";
            this.checkReceiveEvents.Properties.Caption = "";
            this.checkReceiveEvents.Size = new System.Drawing.Size(287, 20);
            this.checkReceiveEvents.StyleController = this.layoutControl2;
            this.checkReceiveEvents.TabIndex = 24;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGalaxyEventMonitoring,
            this.groupGeneral,
            this.groupAdvancedSettings});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(408, 413);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGalaxyEventMonitoring
            // 
            this.groupGalaxyEventMonitoring.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEvtMonitoringPort,
            this.itemControlPanelId});
            this.groupGalaxyEventMonitoring.Location = new System.Drawing.Point(0, 239);
            this.groupGalaxyEventMonitoring.Name = "groupGalaxyEventMonitoring";
            this.groupGalaxyEventMonitoring.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGalaxyEventMonitoring.Size = new System.Drawing.Size(408, 87);
            this.groupGalaxyEventMonitoring.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemEvtMonitoringPort
            // 
            this.itemEvtMonitoringPort.Control = this.spinMonitoringPort;
            this.itemEvtMonitoringPort.Location = new System.Drawing.Point(0, 28);
            this.itemEvtMonitoringPort.Name = "itemEvtMonitoringPort";
            this.itemEvtMonitoringPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEvtMonitoringPort.Size = new System.Drawing.Size(398, 28);
            this.itemEvtMonitoringPort.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemControlPanelId
            // 
            this.itemControlPanelId.Control = this.spinControlPanelId;
            this.itemControlPanelId.Location = new System.Drawing.Point(0, 0);
            this.itemControlPanelId.Name = "itemControlPanelId";
            this.itemControlPanelId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemControlPanelId.Size = new System.Drawing.Size(398, 28);
            this.itemControlPanelId.TextSize = new System.Drawing.Size(106, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemDescription,
            this.itemAddress,
            this.itemUserCode,
            this.itemPort});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(408, 239);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(398, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(67, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.MaxSize = new System.Drawing.Size(398, 28);
            this.itemID.MinSize = new System.Drawing.Size(398, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(398, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(67, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 140);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 68);
            this.itemDescription.MinSize = new System.Drawing.Size(97, 68);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(398, 68);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(67, 13);
            // 
            // itemAddress
            // 
            this.itemAddress.Control = this.txtAddress;
            this.itemAddress.Location = new System.Drawing.Point(0, 56);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(398, 28);
            this.itemAddress.TextSize = new System.Drawing.Size(67, 13);
            // 
            // itemUserCode
            // 
            this.itemUserCode.Control = this.txtUserCode;
            this.itemUserCode.Location = new System.Drawing.Point(0, 112);
            this.itemUserCode.Name = "itemUserCode";
            this.itemUserCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUserCode.Size = new System.Drawing.Size(398, 28);
            this.itemUserCode.TextSize = new System.Drawing.Size(67, 13);
            // 
            // itemPort
            // 
            this.itemPort.Control = this.spinEditPort;
            this.itemPort.Location = new System.Drawing.Point(0, 84);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(398, 28);
            this.itemPort.TextSize = new System.Drawing.Size(67, 13);
            // 
            // groupAdvancedSettings
            // 
            this.groupAdvancedSettings.CustomizationFormText = "groupAdvancedSettings";
            this.groupAdvancedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAutoTimeSyncTimerInterval,
            this.itemAutoTimeSync,
            this.itemReceiveEvents});
            this.groupAdvancedSettings.Location = new System.Drawing.Point(0, 326);
            this.groupAdvancedSettings.Name = "groupAdvancedSettings";
            this.groupAdvancedSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupAdvancedSettings.Size = new System.Drawing.Size(408, 87);
            // 
            // itemAutoTimeSyncTimerInterval
            // 
            this.itemAutoTimeSyncTimerInterval.Control = this.spinAutoTimeSyncTimerInterval;
            this.itemAutoTimeSyncTimerInterval.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAutoTimeSyncTimerInterval.CustomizationFormText = "Priority:";
            this.itemAutoTimeSyncTimerInterval.Location = new System.Drawing.Point(139, 28);
            this.itemAutoTimeSyncTimerInterval.Name = "itemAutoTimeSyncTimerInterval";
            this.itemAutoTimeSyncTimerInterval.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutoTimeSyncTimerInterval.Size = new System.Drawing.Size(259, 28);
            this.itemAutoTimeSyncTimerInterval.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemAutoTimeSyncTimerInterval.TextSize = new System.Drawing.Size(152, 13);
            this.itemAutoTimeSyncTimerInterval.TextToControlDistance = 5;
            // 
            // itemAutoTimeSync
            // 
            this.itemAutoTimeSync.Control = this.checkAutoTimeSync;
            this.itemAutoTimeSync.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAutoTimeSync.CustomizationFormText = "itemOAuth";
            this.itemAutoTimeSync.Location = new System.Drawing.Point(0, 28);
            this.itemAutoTimeSync.Name = "itemAutoTimeSync";
            this.itemAutoTimeSync.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutoTimeSync.Size = new System.Drawing.Size(139, 28);
            this.itemAutoTimeSync.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemReceiveEvents
            // 
            this.itemReceiveEvents.Control = this.checkReceiveEvents;
            this.itemReceiveEvents.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemReceiveEvents.CustomizationFormText = "itemOAuth";
            this.itemReceiveEvents.Location = new System.Drawing.Point(0, 0);
            this.itemReceiveEvents.Name = "itemReceiveEvents";
            this.itemReceiveEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemReceiveEvents.Size = new System.Drawing.Size(398, 28);
            this.itemReceiveEvents.TextSize = new System.Drawing.Size(91, 13);
            // 
            // AlarmSystemVirtualTerminalDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControl2);
            this.Name = "AlarmSystemVirtualTerminalDetailsControl";
            this.Size = new System.Drawing.Size(408, 411);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinControlPanelId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMonitoringPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAutoTimeSyncTimerInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoTimeSync.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkReceiveEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGalaxyEventMonitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEvtMonitoringPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlPanelId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoTimeSyncTimerInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoTimeSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReceiveEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
