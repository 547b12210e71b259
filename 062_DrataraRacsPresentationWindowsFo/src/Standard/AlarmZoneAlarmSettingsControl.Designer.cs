namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard
{
    partial class AlarmZoneAlarmSettingsControl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemAlarmTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemTimeBetweenAlarms = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemDelayTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemAlarmLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemIntruderDetectionLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbAlarmTime = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbTimeBetweenAlarms = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbDelayTime = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbAlarmLimit = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbIntruderDetectionLimit = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAlarmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTimeBetweenAlarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAlarmLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemIntruderDetectionLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeBetweenAlarms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIntruderDetectionLimit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbAlarmTime);
            this.layoutControl1.Controls.Add(this.cmbTimeBetweenAlarms);
            this.layoutControl1.Controls.Add(this.cmbDelayTime);
            this.layoutControl1.Controls.Add(this.cmbAlarmLimit);
            this.layoutControl1.Controls.Add(this.cmbIntruderDetectionLimit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(433, 143);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemAlarmTime,
            this.ItemTimeBetweenAlarms,
            this.ItemDelayTime,
            this.ItemAlarmLimit,
            this.ItemIntruderDetectionLimit});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(433, 143);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // ItemAlarmTime
            // 
            this.ItemAlarmTime.Control = this.cmbAlarmTime;
            this.ItemAlarmTime.CustomizationFormText = "ItemAlarmTime";
            this.ItemAlarmTime.Location = new System.Drawing.Point(0, 0);
            this.ItemAlarmTime.Name = "ItemAlarmTime";
            this.ItemAlarmTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemAlarmTime.Size = new System.Drawing.Size(433, 28);
            this.ItemAlarmTime.Text = "ItemAlarmTime";
            this.ItemAlarmTime.TextSize = new System.Drawing.Size(129, 13);
            // 
            // ItemTimeBetweenAlarms
            // 
            this.ItemTimeBetweenAlarms.Control = this.cmbTimeBetweenAlarms;
            this.ItemTimeBetweenAlarms.CustomizationFormText = "ItemTimeBetweenAlarms";
            this.ItemTimeBetweenAlarms.Location = new System.Drawing.Point(0, 28);
            this.ItemTimeBetweenAlarms.Name = "ItemTimeBetweenAlarms";
            this.ItemTimeBetweenAlarms.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemTimeBetweenAlarms.Size = new System.Drawing.Size(433, 28);
            this.ItemTimeBetweenAlarms.Text = "ItemTimeBetweenAlarms";
            this.ItemTimeBetweenAlarms.TextSize = new System.Drawing.Size(129, 13);
            // 
            // ItemDelayTime
            // 
            this.ItemDelayTime.Control = this.cmbDelayTime;
            this.ItemDelayTime.CustomizationFormText = "ItemDelayTime";
            this.ItemDelayTime.Location = new System.Drawing.Point(0, 56);
            this.ItemDelayTime.Name = "ItemDelayTime";
            this.ItemDelayTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemDelayTime.Size = new System.Drawing.Size(433, 28);
            this.ItemDelayTime.Text = "ItemDelayTime";
            this.ItemDelayTime.TextSize = new System.Drawing.Size(129, 13);
            // 
            // ItemAlarmLimit
            // 
            this.ItemAlarmLimit.Control = this.cmbAlarmLimit;
            this.ItemAlarmLimit.CustomizationFormText = "ItemAlarmLimit";
            this.ItemAlarmLimit.Location = new System.Drawing.Point(0, 84);
            this.ItemAlarmLimit.Name = "ItemAlarmLimit";
            this.ItemAlarmLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemAlarmLimit.Size = new System.Drawing.Size(433, 28);
            this.ItemAlarmLimit.Text = "ItemAlarmLimit";
            this.ItemAlarmLimit.TextSize = new System.Drawing.Size(129, 13);
            // 
            // ItemIntruderDetectionLimit
            // 
            this.ItemIntruderDetectionLimit.Control = this.cmbIntruderDetectionLimit;
            this.ItemIntruderDetectionLimit.CustomizationFormText = "ItemIntruderDetectionLimit";
            this.ItemIntruderDetectionLimit.Location = new System.Drawing.Point(0, 112);
            this.ItemIntruderDetectionLimit.Name = "ItemIntruderDetectionLimit";
            this.ItemIntruderDetectionLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemIntruderDetectionLimit.Size = new System.Drawing.Size(433, 31);
            this.ItemIntruderDetectionLimit.Text = "ItemIntruderDetectionLimit";
            this.ItemIntruderDetectionLimit.TextSize = new System.Drawing.Size(129, 13);
            // 
            // cmbAlarmTime
            // 
            this.cmbAlarmTime.Location = new System.Drawing.Point(136, 4);
            this.cmbAlarmTime.Name = "cmbAlarmTime";
            this.cmbAlarmTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAlarmTime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbAlarmTime.Properties.DisplayMember = "Name";
            this.cmbAlarmTime.Properties.NullText = "";
            this.cmbAlarmTime.Properties.PopupSizeable = false;
            this.cmbAlarmTime.Properties.ShowHeader = false;
            this.cmbAlarmTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbAlarmTime.Properties.ValueMember = "Value";
            this.cmbAlarmTime.Size = new System.Drawing.Size(293, 20);
            this.cmbAlarmTime.StyleController = this.layoutControl1;
            this.cmbAlarmTime.TabIndex = 4;
            // 
            // cmbTimeBetweenAlarms
            // 
            this.cmbTimeBetweenAlarms.Location = new System.Drawing.Point(136, 32);
            this.cmbTimeBetweenAlarms.Name = "cmbTimeBetweenAlarms";
            this.cmbTimeBetweenAlarms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimeBetweenAlarms.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbTimeBetweenAlarms.Properties.DisplayMember = "Name";
            this.cmbTimeBetweenAlarms.Properties.NullText = "";
            this.cmbTimeBetweenAlarms.Properties.PopupSizeable = false;
            this.cmbTimeBetweenAlarms.Properties.ShowHeader = false;
            this.cmbTimeBetweenAlarms.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbTimeBetweenAlarms.Properties.ValueMember = "Value";
            this.cmbTimeBetweenAlarms.Size = new System.Drawing.Size(293, 20);
            this.cmbTimeBetweenAlarms.StyleController = this.layoutControl1;
            this.cmbTimeBetweenAlarms.TabIndex = 5;
            // 
            // cmbDelayTime
            // 
            this.cmbDelayTime.Location = new System.Drawing.Point(136, 60);
            this.cmbDelayTime.Name = "cmbDelayTime";
            this.cmbDelayTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDelayTime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbDelayTime.Properties.DisplayMember = "Name";
            this.cmbDelayTime.Properties.NullText = "";
            this.cmbDelayTime.Properties.PopupSizeable = false;
            this.cmbDelayTime.Properties.ShowHeader = false;
            this.cmbDelayTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbDelayTime.Properties.ValueMember = "Value";
            this.cmbDelayTime.Size = new System.Drawing.Size(293, 20);
            this.cmbDelayTime.StyleController = this.layoutControl1;
            this.cmbDelayTime.TabIndex = 6;
            // 
            // cmbAlarmLimit
            // 
            this.cmbAlarmLimit.Location = new System.Drawing.Point(136, 88);
            this.cmbAlarmLimit.Name = "cmbAlarmLimit";
            this.cmbAlarmLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAlarmLimit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbAlarmLimit.Properties.DisplayMember = "Name";
            this.cmbAlarmLimit.Properties.NullText = "";
            this.cmbAlarmLimit.Properties.PopupSizeable = false;
            this.cmbAlarmLimit.Properties.ShowHeader = false;
            this.cmbAlarmLimit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbAlarmLimit.Properties.ValueMember = "Value";
            this.cmbAlarmLimit.Size = new System.Drawing.Size(293, 20);
            this.cmbAlarmLimit.StyleController = this.layoutControl1;
            this.cmbAlarmLimit.TabIndex = 7;
            // 
            // cmbIntruderDetectionLimit
            // 
            this.cmbIntruderDetectionLimit.Location = new System.Drawing.Point(136, 116);
            this.cmbIntruderDetectionLimit.Name = "cmbIntruderDetectionLimit";
            this.cmbIntruderDetectionLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIntruderDetectionLimit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbIntruderDetectionLimit.Properties.DisplayMember = "Name";
            this.cmbIntruderDetectionLimit.Properties.NullText = "";
            this.cmbIntruderDetectionLimit.Properties.PopupSizeable = false;
            this.cmbIntruderDetectionLimit.Properties.ShowHeader = false;
            this.cmbIntruderDetectionLimit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbIntruderDetectionLimit.Properties.ValueMember = "Value";
            this.cmbIntruderDetectionLimit.Size = new System.Drawing.Size(293, 20);
            this.cmbIntruderDetectionLimit.StyleController = this.layoutControl1;
            this.cmbIntruderDetectionLimit.TabIndex = 8;
            // 
            // AlarmZoneAlarmSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AlarmZoneAlarmSettingsControl";
            this.Size = new System.Drawing.Size(433, 143);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAlarmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTimeBetweenAlarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAlarmLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemIntruderDetectionLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeBetweenAlarms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDelayTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIntruderDetectionLimit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public DevExpress.XtraLayout.LayoutControlItem ItemAlarmTime;
        public DevExpress.XtraLayout.LayoutControlItem ItemTimeBetweenAlarms;
        public DevExpress.XtraLayout.LayoutControlItem ItemDelayTime;
        public DevExpress.XtraLayout.LayoutControlItem ItemAlarmLimit;
        public DevExpress.XtraLayout.LayoutControlItem ItemIntruderDetectionLimit;
        private DevExpress.XtraEditors.LookUpEdit cmbAlarmTime;
        private DevExpress.XtraEditors.LookUpEdit cmbTimeBetweenAlarms;
        private DevExpress.XtraEditors.LookUpEdit cmbDelayTime;
        private DevExpress.XtraEditors.LookUpEdit cmbAlarmLimit;
        private DevExpress.XtraEditors.LookUpEdit cmbIntruderDetectionLimit;
    }
}
