namespace Dratara.Cytabex.Presentation.WindowsForms.Views {

	partial class SmsApiGateParametersEditControl {

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.txtServerAddress = new DevExpress.XtraEditors.TextEdit();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.hyperlinkLabelSmsApi = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.txtTokenPassword = new DevExpress.XtraEditors.TextEdit();
			this.txtLogin = new DevExpress.XtraEditors.TextEdit();
			this.txtSenderName = new DevExpress.XtraEditors.TextEdit();
			this.checkOAuth = new DevExpress.XtraEditors.CheckEdit();
			this.btnToolTip0Auth = new DevExpress.XtraEditors.SimpleButton();
			this.btnToolTipSenderName = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemServerAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemLogin = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemTokenPassword = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemHyperlink = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemSenderName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemButtonToolTipSenderName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemOAuth = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemButtonToolTip0Auth = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.txtServerAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTokenPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSenderName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkOAuth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemServerAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLogin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemTokenPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemHyperlink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemSenderName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemButtonToolTipSenderName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemOAuth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemButtonToolTip0Auth)).BeginInit();
			this.SuspendLayout();
			// 
			// txtServerAddress
			// 
			this.txtServerAddress.Location = new System.Drawing.Point(102, 4);
			this.txtServerAddress.Name = "txtServerAddress";
			this.txtServerAddress.Size = new System.Drawing.Size(491, 20);
			this.txtServerAddress.StyleController = this.layoutControl1;
			this.txtServerAddress.TabIndex = 4;
			this.txtServerAddress.Tag = "ServerAddress";
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.hyperlinkLabelSmsApi);
			this.layoutControl1.Controls.Add(this.txtTokenPassword);
			this.layoutControl1.Controls.Add(this.txtLogin);
			this.layoutControl1.Controls.Add(this.txtServerAddress);
			this.layoutControl1.Controls.Add(this.txtSenderName);
			this.layoutControl1.Controls.Add(this.checkOAuth);
			this.layoutControl1.Controls.Add(this.btnToolTip0Auth);
			this.layoutControl1.Controls.Add(this.btnToolTipSenderName);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup2;
			this.layoutControl1.Size = new System.Drawing.Size(597, 170);
			this.layoutControl1.TabIndex = 2;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// hyperlinkLabelSmsApi
			// 
			this.hyperlinkLabelSmsApi.Location = new System.Drawing.Point(102, 150);
			this.hyperlinkLabelSmsApi.Name = "hyperlinkLabelSmsApi";
			this.hyperlinkLabelSmsApi.Size = new System.Drawing.Size(72, 13);
			this.hyperlinkLabelSmsApi.StyleController = this.layoutControl1;
			this.hyperlinkLabelSmsApi.TabIndex = 7;
			this.hyperlinkLabelSmsApi.Text = "www.smsapi.pl";
			this.hyperlinkLabelSmsApi.Click += new System.EventHandler(this.HyperlinkLabelSmsApiClick);
			// 
			// txtTokenPassword
			// 
			this.txtTokenPassword.Location = new System.Drawing.Point(102, 90);
			this.txtTokenPassword.Name = "txtTokenPassword";
			this.txtTokenPassword.Properties.UseSystemPasswordChar = true;
			this.txtTokenPassword.Size = new System.Drawing.Size(491, 20);
			this.txtTokenPassword.StyleController = this.layoutControl1;
			this.txtTokenPassword.TabIndex = 6;
			this.txtTokenPassword.Tag = "Password";
			// 
			// txtLogin
			// 
			this.txtLogin.Location = new System.Drawing.Point(102, 62);
			this.txtLogin.Name = "txtLogin";
			this.txtLogin.Size = new System.Drawing.Size(491, 20);
			this.txtLogin.StyleController = this.layoutControl1;
			this.txtLogin.TabIndex = 5;
			this.txtLogin.Tag = "Login";
			// 
			// txtSenderName
			// 
			this.txtSenderName.Location = new System.Drawing.Point(102, 118);
			this.txtSenderName.Name = "txtSenderName";
			this.txtSenderName.Size = new System.Drawing.Size(467, 20);
			this.txtSenderName.StyleController = this.layoutControl1;
			this.txtSenderName.TabIndex = 6;
			this.txtSenderName.Tag = "SenderName";
			// 
			// checkOAuth
			// 
			this.checkOAuth.Location = new System.Drawing.Point(102, 32);
			this.checkOAuth.Name = "checkOAuth";
			this.checkOAuth.Properties.Caption = "";
			this.checkOAuth.Size = new System.Drawing.Size(467, 20);
			this.checkOAuth.StyleController = this.layoutControl1;
			this.checkOAuth.TabIndex = 24;
			this.checkOAuth.CheckedChanged += new System.EventHandler(this.CheckOAuthCheckedChanged);
			// 
			// btnToolTip0Auth
			// 
			this.btnToolTip0Auth.Appearance.Font = new System.Drawing.Font("Tahoma", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnToolTip0Auth.Appearance.Options.UseFont = true;
			this.btnToolTip0Auth.ImageOptions.Image = global::Dratara.Cytabex.Presentation.WindowsForms.Properties.Resources.question2_16x16;
			this.btnToolTip0Auth.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnToolTip0Auth.Location = new System.Drawing.Point(573, 32);
			this.btnToolTip0Auth.Margin = new System.Windows.Forms.Padding(0);
			this.btnToolTip0Auth.MaximumSize = new System.Drawing.Size(20, 20);
			this.btnToolTip0Auth.Name = "btnToolTip0Auth";
			this.btnToolTip0Auth.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
			this.btnToolTip0Auth.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btnToolTip0Auth.Size = new System.Drawing.Size(20, 20);
			this.btnToolTip0Auth.StyleController = this.layoutControl1;
			this.btnToolTip0Auth.TabIndex = 15;
			this.btnToolTip0Auth.TabStop = false;
			this.btnToolTip0Auth.Tag = "";
			// 
			// btnToolTipSenderName
			// 
			this.btnToolTipSenderName.Appearance.Font = new System.Drawing.Font("Tahoma", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnToolTipSenderName.Appearance.Options.UseFont = true;
			this.btnToolTipSenderName.ImageOptions.Image = global::Dratara.Cytabex.Presentation.WindowsForms.Properties.Resources.question2_16x16;
			this.btnToolTipSenderName.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnToolTipSenderName.Location = new System.Drawing.Point(573, 118);
			this.btnToolTipSenderName.Margin = new System.Windows.Forms.Padding(0);
			this.btnToolTipSenderName.MaximumSize = new System.Drawing.Size(20, 20);
			this.btnToolTipSenderName.Name = "btnToolTipSenderName";
			this.btnToolTipSenderName.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
			this.btnToolTipSenderName.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btnToolTipSenderName.Size = new System.Drawing.Size(20, 20);
			this.btnToolTipSenderName.StyleController = this.layoutControl1;
			this.btnToolTipSenderName.TabIndex = 15;
			this.btnToolTipSenderName.TabStop = false;
			this.btnToolTipSenderName.Tag = "";
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.itemServerAddress,
				this.itemLogin,
				this.itemTokenPassword,
				this.itemHyperlink,
				this.itemSenderName,
				this.itemButtonToolTipSenderName,
				this.itemOAuth,
				this.itemButtonToolTip0Auth});
			this.layoutControlGroup2.Name = "Root";
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup2.Size = new System.Drawing.Size(597, 170);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// itemServerAddress
			// 
			this.itemServerAddress.Control = this.txtServerAddress;
			this.itemServerAddress.Location = new System.Drawing.Point(0, 0);
			this.itemServerAddress.Name = "itemServerAddress";
			this.itemServerAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemServerAddress.Size = new System.Drawing.Size(597, 28);
			this.itemServerAddress.TextSize = new System.Drawing.Size(95, 13);
			// 
			// itemLogin
			// 
			this.itemLogin.Control = this.txtLogin;
			this.itemLogin.Location = new System.Drawing.Point(0, 58);
			this.itemLogin.Name = "itemLogin";
			this.itemLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemLogin.Size = new System.Drawing.Size(597, 28);
			this.itemLogin.TextSize = new System.Drawing.Size(95, 13);
			// 
			// itemTokenPassword
			// 
			this.itemTokenPassword.Control = this.txtTokenPassword;
			this.itemTokenPassword.Location = new System.Drawing.Point(0, 86);
			this.itemTokenPassword.Name = "itemTokenPassword";
			this.itemTokenPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemTokenPassword.Size = new System.Drawing.Size(597, 28);
			this.itemTokenPassword.TextSize = new System.Drawing.Size(95, 13);
			// 
			// itemHyperlink
			// 
			this.itemHyperlink.Control = this.hyperlinkLabelSmsApi;
			this.itemHyperlink.Location = new System.Drawing.Point(0, 144);
			this.itemHyperlink.Name = "itemHyperlink";
			this.itemHyperlink.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 6, 6);
			this.itemHyperlink.Size = new System.Drawing.Size(597, 26);
			this.itemHyperlink.TextSize = new System.Drawing.Size(95, 13);
			// 
			// itemSenderName
			// 
			this.itemSenderName.Control = this.txtSenderName;
			this.itemSenderName.CustomizationFormText = "itemSenderName";
			this.itemSenderName.Location = new System.Drawing.Point(0, 114);
			this.itemSenderName.Name = "itemSenderName";
			this.itemSenderName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemSenderName.Size = new System.Drawing.Size(573, 30);
			this.itemSenderName.TextSize = new System.Drawing.Size(95, 13);
			// 
			// itemButtonToolTipSenderName
			// 
			this.itemButtonToolTipSenderName.Control = this.btnToolTipSenderName;
			this.itemButtonToolTipSenderName.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemButtonToolTipSenderName.CustomizationFormText = "layoutControlItem2";
			this.itemButtonToolTipSenderName.Location = new System.Drawing.Point(573, 114);
			this.itemButtonToolTipSenderName.Name = "itemButtonToolTipSenderName";
			this.itemButtonToolTipSenderName.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 4, 4);
			this.itemButtonToolTipSenderName.Size = new System.Drawing.Size(24, 30);
			this.itemButtonToolTipSenderName.Text = "itemButtonToolTipFunction";
			this.itemButtonToolTipSenderName.TextSize = new System.Drawing.Size(0, 0);
			this.itemButtonToolTipSenderName.TextVisible = false;
			// 
			// itemOAuth
			// 
			this.itemOAuth.Control = this.checkOAuth;
			this.itemOAuth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemOAuth.CustomizationFormText = "itemOAuth";
			this.itemOAuth.Location = new System.Drawing.Point(0, 28);
			this.itemOAuth.Name = "itemOAuth";
			this.itemOAuth.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemOAuth.Size = new System.Drawing.Size(573, 30);
			this.itemOAuth.TextSize = new System.Drawing.Size(95, 13);
			// 
			// itemButtonToolTip0Auth
			// 
			this.itemButtonToolTip0Auth.Control = this.btnToolTip0Auth;
			this.itemButtonToolTip0Auth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemButtonToolTip0Auth.CustomizationFormText = "layoutControlItem2";
			this.itemButtonToolTip0Auth.Location = new System.Drawing.Point(573, 28);
			this.itemButtonToolTip0Auth.Name = "itemButtonToolTip0Auth";
			this.itemButtonToolTip0Auth.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 4, 4);
			this.itemButtonToolTip0Auth.Size = new System.Drawing.Size(24, 30);
			this.itemButtonToolTip0Auth.TextSize = new System.Drawing.Size(0, 0);
			this.itemButtonToolTip0Auth.TextVisible = false;
			// 
			// SmsApiGateParametersEditControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.MinimumSize = new System.Drawing.Size(0, 86);
			this.Name = "SmsApiGateParametersEditControl";
			this.Size = new System.Drawing.Size(597, 170);
			((System.ComponentModel.ISupportInitialize)(this.txtServerAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtTokenPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSenderName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkOAuth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemServerAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLogin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemTokenPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemHyperlink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemSenderName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemButtonToolTipSenderName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemOAuth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemButtonToolTip0Auth)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem itemServerAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemLogin;
		private DevExpress.XtraLayout.LayoutControlItem itemTokenPassword;
		public DevExpress.XtraEditors.TextEdit txtServerAddress;
		public DevExpress.XtraEditors.TextEdit txtLogin;
		public DevExpress.XtraEditors.TextEdit txtTokenPassword;
		private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelSmsApi;
		private DevExpress.XtraLayout.LayoutControlItem itemHyperlink;
		private DevExpress.XtraLayout.LayoutControlItem itemSenderName;
		public DevExpress.XtraEditors.TextEdit txtSenderName;
		public DevExpress.XtraEditors.CheckEdit checkOAuth;
		private DevExpress.XtraLayout.LayoutControlItem itemOAuth;
		private DevExpress.XtraEditors.SimpleButton btnToolTip0Auth;
		private DevExpress.XtraLayout.LayoutControlItem itemButtonToolTip0Auth;
		private DevExpress.XtraEditors.SimpleButton btnToolTipSenderName;
		private DevExpress.XtraLayout.LayoutControlItem itemButtonToolTipSenderName;
	}
}
