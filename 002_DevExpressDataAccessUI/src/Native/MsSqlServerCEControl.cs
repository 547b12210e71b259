/*
 * Edits an SQL Server CE connection as a database file path and a password that is masked with the
 * system password character. The browse button fills the path using the provider factory's file
 * filter, and path edits ask the base control to rename the connection. GetParameters packs both
 * fields into MsSqlCEConnectionParameters, and ApplyParameters unpacks them only from that type.
 */
using System;
using System.Windows.Forms;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.DataAccess.UI.Native
{
    public class MsSqlServerCEControl : BaseContentControl
    {
        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.LabelControl passwordLabel;
        DevExpress.XtraEditors.TextEdit password;
        DevExpress.XtraEditors.ButtonEdit fileName;
        DevExpress.XtraEditors.LabelControl fileNameLabel;
        OpenFileDialog openDialog;
        public override string ConnectionNamePatternDatabasePart {
            get { return this.FileName; }
        }
        
        /// <summary>
        /// A file-based connection has no server, so this part of the connection name is empty.
        /// </summary>
        public override string ConnectionNamePatternServerPart {
            get { return ""; }
        }
        
        public string FileName {
            get { return fileName.Text; }
            set { fileName.Text = value; }
        }
        
        public string Password {
            get { return password.Text; }
            set { password.Text = value; }
        }

        public MsSqlServerCEControl()
        {
            InitializeComponent();
        }
        private void fileName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The filter comes from the provider factory; if the dialog is cancelled, the path
            // keeps its old value.
            this.openDialog.Filter = this.Factory.FileFilter;
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                fileName.Text = openDialog.FileName;
            }
        }
        private void fileName_EditValueChanged(object sender, EventArgs e)
        {
            // Only path edits are wired here, so changing the password does not rename the
            // connection.
            ChangeConnectionName();
        }
        protected override DataConnectionParametersBase GetParameters()
        {
            return new MsSqlCEConnectionParameters(FileName, Password);
        }
        protected override void ApplyParameters(DataConnectionParametersBase parameters)
        {
            var p = parameters as MsSqlCEConnectionParameters;
            // Parameters of any other type leave both the path and the password as they were.
            if (p != null) {
                this.FileName = p.FileName;
                this.Password = p.Password;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsSqlServerCEControl));
            this.passwordLabel = new DevExpress.XtraEditors.LabelControl();
            this.password = new DevExpress.XtraEditors.TextEdit();
            this.fileName = new DevExpress.XtraEditors.ButtonEdit();
            this.fileNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // passwordLabel
            // 
            resources.ApplyResources(this.passwordLabel, "passwordLabel");
            this.passwordLabel.Name = "passwordLabel";
            // 
            // password
            // 
            resources.ApplyResources(this.password, "password");
            this.password.Name = "password";
            this.password.Properties.UseSystemPasswordChar = true;
            // 
            // fileName
            // 
            resources.ApplyResources(this.fileName, "fileName");
            this.fileName.Name = "fileName";
            this.fileName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fileName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fileName_ButtonClick);
            this.fileName.EditValueChanged += new System.EventHandler(this.fileName_EditValueChanged);
            // 
            // fileNameLabel
            // 
            resources.ApplyResources(this.fileNameLabel, "fileNameLabel");
            this.fileNameLabel.Name = "fileNameLabel";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileName);
            this.Controls.Add(this.fileNameLabel);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.password);
            this.Name = "MsSqlServerCEControl";
            ((System.ComponentModel.ISupportInitialize)(this.password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
