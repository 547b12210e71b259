/*
 * Edits Firebird connection settings in one of two modes picked by a combo box: a server with a
 * database name, or a local database file. Switching modes shows or hides the matching editors,
 * shifts two controls by Delta and resizes the control. Opening the database drop-down fetches
 * names from the typed server, and changing the server name drops that list. GetParameters and
 * ApplyParameters convert between these fields and FireBirdConnectionParameters, and
 * ApplyParameters picks the mode from the connection type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.DataAccess.UI.Native
{
    public class FirebirdControl : BaseContentControl
    {
        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.LabelControl dataBaseLabel;
        DevExpress.XtraEditors.ComboBoxEdit databaseList;
        DevExpress.XtraEditors.ButtonEdit fileName;
        DevExpress.XtraEditors.LabelControl fileNameLabel;
        DevExpress.XtraEditors.TextEdit serverName;
        DevExpress.XtraEditors.LabelControl serverNameLabel;
        DevExpress.XtraEditors.LabelControl passwordLabel;
        DevExpress.XtraEditors.LabelControl userNameLabel;
        DevExpress.XtraEditors.TextEdit password;
        DevExpress.XtraEditors.TextEdit userName;
        DevExpress.XtraEditors.LabelControl serverTypeLabel;
        OpenFileDialog openDialog;
        private DevExpress.XtraEditors.ComboBoxEdit serverTypeComboBox;

        /// <summary>
        /// In file mode the database part of the connection name is the file path; in server mode
        /// it is the chosen database name.
        /// </summary>
        public override string ConnectionNamePatternDatabasePart {
            get {
                if (!this.IsServerbased)
                    return this.FileName;
                else
                    return this.DatabaseName;
            }
        }
        
        public override string ConnectionNamePatternServerPart {
            get {
                if (!this.IsServerbased)
                    return "";
                else
                    return this.ServerName;
            }
        }

        /// <summary>
        /// Index 0 of the server-type combo means server mode and index 1 means local file.
        /// Assigning a different index raises SelectedIndexChanged, which re-lays out the control.
        /// </summary>
        public override bool IsServerbased {
            get { return serverTypeComboBox.SelectedIndex == 0; }
            set { serverTypeComboBox.SelectedIndex = value ? 0 : 1; }
        }
        public string FileName {
            get { return fileName.Text; }
            set { fileName.Text = value; }
        }
        public string UserName {
            get { return userName.Text; }
            set { userName.Text = value; }
        }
        public string ServerName {
            get { return serverName.Text; }
            set { serverName.Text = value; }
        }
        public string DatabaseName {
            get { return databaseList.Text; }
            set { databaseList.Text = value; }
        }
        public string Password {
            get { return password.Text; }
            set { password.Text = value; }
        }

        public FirebirdControl()
        {
            InitializeComponent();
            
            // Starts in server mode against localhost.
            this.serverName.EditValue = "localhost";
            serverTypeComboBox.SelectedIndex = 0;   
        }

        private void serverType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsServerbased) {
                serverNameLabel.Show();
                serverName.Show();
                fileName.Hide();
                dataBaseLabel.Hide();
                // Moves both controls down by Delta here, and the file branch moves them up by the
                // same amount, so positions stay consistent only while the two branches alternate.
                fileNameLabel.Location = new Point(fileNameLabel.Location.X, fileNameLabel.Location.Y + Delta);
                databaseList.Location = new Point(databaseList.Location.X, databaseList.Location.Y + Delta);
                databaseList.Show();
                fileNameLabel.Show();
                // In server mode the control ends one Delta below the top of the database list.
                this.Height = databaseList.Top + Delta;
            }
            else {
                serverNameLabel.Hide();
                serverName.Hide();
                fileName.Show();
                dataBaseLabel.Show();
                fileNameLabel.Location = new Point(fileNameLabel.Location.X, fileNameLabel.Location.Y - Delta);
                databaseList.Location = new Point(databaseList.Location.X, databaseList.Location.Y - Delta);
                databaseList.Hide();
                fileNameLabel.Hide();
                // In file mode the database list is hidden, so the control ends one Delta below
                // the top of the password box.
                this.Height = this.password.Top + Delta;
            }
        }

        private void databaseList_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs every time the drop-down opens and refetches from the current server.
            // windowAuth is false here, so the typed user name and password are always sent.
            DbDataConnectionControlsHelper.FillDataBasesList(WizardParentForm, databaseList, Factory, false, serverName.Text, userName.Text, password.Text);
        }

        private void fileName_EditValueChanged(object sender, EventArgs e)
        {
            // InitializeComponent also wires databaseList.EditValueChanged to this handler, so
            // picking a database renames the connection too.
            ChangeConnectionName();
        }

        private void fileName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The filter comes from the active provider factory; cancelling the dialog leaves the
            // path unchanged.
            this.openDialog.Filter = this.Factory.FileFilter;
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                fileName.Text = openDialog.FileName;
            }
        }
        private void serverName_EditValueChanged(object sender, System.EventArgs e) {
            // Drops the selection and the fetched names so that databases from a previous server
            // are not offered; the next pop-up fetches them again.
            this.databaseList.SelectedItem = null;
            this.databaseList.Properties.Items.Clear();
        }


        protected override DataConnectionParametersBase GetParameters()
        {
            // Server mode uses the four-argument constructor; file mode passes the file path in
            // place of server and database.
            if (IsServerbased)
                return new FireBirdConnectionParameters(ServerName, DatabaseName, UserName, Password);
            else
                return new FireBirdConnectionParameters(FileName, UserName, Password);
        }

        protected override void ApplyParameters(DataConnectionParametersBase parameters)
        {
            FireBirdConnectionParameters p = parameters as FireBirdConnectionParameters;
            if (p == null)
                return;

            // Local connections switch the control to file mode before setting the path; other
            // connection types set the server and database fields without changing the mode.
            if (p.ConnectionType == FireBirdConnectionType.Local) {
                this.IsServerbased = false;
                this.FileName = p.FileName;
            }
            else {
                this.ServerName = p.ServerName;
                this.DatabaseName = p.DatabaseName;
            }
            // Credentials are copied in both cases.
            UserName = p.UserName;
            Password = p.Password;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirebirdControl));
            this.dataBaseLabel = new DevExpress.XtraEditors.LabelControl();
            this.databaseList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fileName = new DevExpress.XtraEditors.ButtonEdit();
            this.fileNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.serverName = new DevExpress.XtraEditors.TextEdit();
            this.serverNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.passwordLabel = new DevExpress.XtraEditors.LabelControl();
            this.userNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.password = new DevExpress.XtraEditors.TextEdit();
            this.userName = new DevExpress.XtraEditors.TextEdit();
            this.serverTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.serverTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.databaseList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverTypeComboBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataBaseLabel
            // 
            resources.ApplyResources(this.dataBaseLabel, "dataBaseLabel");
            this.dataBaseLabel.Name = "dataBaseLabel";
            // 
            // databaseList
            // 
            resources.ApplyResources(this.databaseList, "databaseList");
            this.databaseList.Name = "databaseList";
            this.databaseList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("databaseList.Properties.Buttons")))),
            });
            this.databaseList.EditValueChanged += new System.EventHandler(this.fileName_EditValueChanged);
            this.databaseList.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.databaseList_QueryPopUp);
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
            // serverName
            // 
            resources.ApplyResources(this.serverName, "serverName");
            this.serverName.Name = "serverName";
            this.serverName.EditValueChanged += new System.EventHandler(this.serverName_EditValueChanged);
            // 
            // serverNameLabel
            // 
            resources.ApplyResources(this.serverNameLabel, "serverNameLabel");
            this.serverNameLabel.Name = "serverNameLabel";
            // 
            // passwordLabel
            // 
            resources.ApplyResources(this.passwordLabel, "passwordLabel");
            this.passwordLabel.Name = "passwordLabel";
            // 
            // userNameLabel
            // 
            resources.ApplyResources(this.userNameLabel, "userNameLabel");
            this.userNameLabel.Name = "userNameLabel";
            // 
            // password
            // 
            resources.ApplyResources(this.password, "password");
            this.password.Name = "password";
            this.password.Properties.UseSystemPasswordChar = true;
            // 
            // userName
            // 
            resources.ApplyResources(this.userName, "userName");
            this.userName.Name = "userName";
            // 
            // serverTypeLabel
            // 
            resources.ApplyResources(this.serverTypeLabel, "serverTypeLabel");
            this.serverTypeLabel.Name = "serverTypeLabel";
            // 
            // serverTypeComboBox
            // 
            resources.ApplyResources(this.serverTypeComboBox, "serverTypeComboBox");
            this.serverTypeComboBox.Name = "serverTypeComboBox";
            this.serverTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("serverTypeComboBox.Properties.Buttons"))))});
            this.serverTypeComboBox.Properties.Items.AddRange(new object[] {
            resources.GetString("serverTypeComboBox.Properties.Items"),
            resources.GetString("serverTypeComboBox.Properties.Items1")});
            this.serverTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.serverTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.serverType_SelectedIndexChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.serverTypeComboBox);
            this.Controls.Add(this.dataBaseLabel);
            this.Controls.Add(this.databaseList);
            this.Controls.Add(this.fileName);
            this.Controls.Add(this.fileNameLabel);
            this.Controls.Add(this.serverName);
            this.Controls.Add(this.serverNameLabel);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.userNameLabel);
            this.Controls.Add(this.password);
            this.Controls.Add(this.userName);
            this.Controls.Add(this.serverTypeLabel);
            this.Name = "FirebirdControl";
            ((System.ComponentModel.ISupportInitialize)(this.databaseList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverTypeComboBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
