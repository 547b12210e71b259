namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class SmtpSettingDetailsControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinPort = new DevExpress.XtraEditors.SpinEdit();
            this.checkboxSsl = new DevExpress.XtraEditors.CheckEdit();
            this.textPasswd = new DevExpress.XtraEditors.TextEdit();
            this.textName = new DevExpress.XtraEditors.TextEdit();
            this.textAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPasswd = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemSSL = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkboxSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPasswd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPasswd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSSL)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spinPort);
            this.layoutControl1.Controls.Add(this.checkboxSsl);
            this.layoutControl1.Controls.Add(this.textPasswd);
            this.layoutControl1.Controls.Add(this.textName);
            this.layoutControl1.Controls.Add(this.textAddress);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtUserName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(272, 11, 1058, 960);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(401, 286);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinPort
            // 
            this.spinPort.EditValue = new decimal(new int[] {
            587,
            0,
            0,
            0});
            this.spinPort.Location = new System.Drawing.Point(100, 145);
            this.spinPort.Name = "spinPort";
            this.spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPort.Properties.IsFloatValue = false;
            this.spinPort.Properties.Mask.EditMask = "N00";
            this.spinPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinPort.Size = new System.Drawing.Size(291, 28);
            this.spinPort.StyleController = this.layoutControl1;
            this.spinPort.TabIndex = 4;
            this.spinPort.Tag = "Port";
            // 
            // checkboxSsl
            // 
            this.checkboxSsl.Location = new System.Drawing.Point(100, 253);
            this.checkboxSsl.Name = "checkboxSsl";
            this.checkboxSsl.Properties.Caption = "";
            this.checkboxSsl.Size = new System.Drawing.Size(291, 22);
            this.checkboxSsl.StyleController = this.layoutControl1;
            this.checkboxSsl.TabIndex = 5;
            // 
            // textPasswd
            // 
            this.textPasswd.Location = new System.Drawing.Point(100, 217);
            this.textPasswd.Name = "textPasswd";
            this.textPasswd.Properties.UseSystemPasswordChar = true;
            this.textPasswd.Size = new System.Drawing.Size(291, 28);
            this.textPasswd.StyleController = this.layoutControl1;
            this.textPasswd.TabIndex = 4;
            this.textPasswd.Tag = "Passwd";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(100, 73);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(291, 28);
            this.textName.StyleController = this.layoutControl1;
            this.textName.TabIndex = 4;
            this.textName.Tag = "Name";
            // 
            // textAddress
            // 
            this.textAddress.Location = new System.Drawing.Point(100, 109);
            this.textAddress.Name = "textAddress";
            this.textAddress.Size = new System.Drawing.Size(291, 28);
            this.textAddress.StyleController = this.layoutControl1;
            this.textAddress.TabIndex = 4;
            this.textAddress.Tag = "Address";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(100, 37);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(291, 28);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 8;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(100, 181);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(291, 28);
            this.txtUserName.StyleController = this.layoutControl1;
            this.txtUserName.TabIndex = 4;
            this.txtUserName.Tag = "UserName";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(401, 286);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemID,
            this.itemName,
            this.itemAddress,
            this.itemPort,
            this.itemUserName,
            this.itemPasswd,
            this.ItemSSL});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(401, 286);
            this.groupGeneral.Text = "General";
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(389, 36);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemName
            // 
            this.itemName.Control = this.textName;
            this.itemName.CustomizationFormText = "Name";
            this.itemName.Location = new System.Drawing.Point(0, 36);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(389, 36);
            this.itemName.Text = "Name";
            this.itemName.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemAddress
            // 
            this.itemAddress.Control = this.textAddress;
            this.itemAddress.CustomizationFormText = "Server Address";
            this.itemAddress.Location = new System.Drawing.Point(0, 72);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(389, 36);
            this.itemAddress.Text = "Server Address";
            this.itemAddress.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemPort
            // 
            this.itemPort.Control = this.spinPort;
            this.itemPort.Location = new System.Drawing.Point(0, 108);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(389, 36);
            this.itemPort.Text = "Port";
            this.itemPort.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemUserName
            // 
            this.itemUserName.Control = this.txtUserName;
            this.itemUserName.CustomizationFormText = "itemUserName";
            this.itemUserName.Location = new System.Drawing.Point(0, 144);
            this.itemUserName.Name = "itemUserName";
            this.itemUserName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUserName.Size = new System.Drawing.Size(389, 36);
            this.itemUserName.Text = "User Name";
            this.itemUserName.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemPasswd
            // 
            this.itemPasswd.Control = this.textPasswd;
            this.itemPasswd.CustomizationFormText = "Password";
            this.itemPasswd.Location = new System.Drawing.Point(0, 180);
            this.itemPasswd.Name = "itemPasswd";
            this.itemPasswd.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPasswd.Size = new System.Drawing.Size(389, 36);
            this.itemPasswd.Text = "Password";
            this.itemPasswd.TextSize = new System.Drawing.Size(74, 13);
            // 
            // ItemSSL
            // 
            this.ItemSSL.Control = this.checkboxSsl;
            this.ItemSSL.CustomizationFormText = "SSL Active";
            this.ItemSSL.Location = new System.Drawing.Point(0, 216);
            this.ItemSSL.Name = "ItemSSL";
            this.ItemSSL.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.ItemSSL.Size = new System.Drawing.Size(389, 31);
            this.ItemSSL.Text = "SSL Active";
            this.ItemSSL.TextSize = new System.Drawing.Size(74, 13);
            // 
            // SmtpSettingDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SmtpSettingDetailsControl";
            this.Size = new System.Drawing.Size(401, 286);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkboxSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPasswd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPasswd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemSSL)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.XtraEditors.TextEdit txtID;
        internal DevExpress.XtraEditors.TextEdit txtUserName;
        internal DevExpress.XtraEditors.CheckEdit checkboxSsl;
        internal DevExpress.XtraEditors.SpinEdit spinPort;
        internal DevExpress.XtraEditors.TextEdit textAddress;
        internal DevExpress.XtraEditors.TextEdit textPasswd;
        internal DevExpress.XtraEditors.TextEdit textName;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemPasswd;
        private DevExpress.XtraLayout.LayoutControlItem ItemSSL;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemUserName;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
    }
}
