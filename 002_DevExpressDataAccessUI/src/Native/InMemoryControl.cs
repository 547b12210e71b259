/*
 * Lets the user pick a data file for XmlFileConnectionParameters through a browse button on a path
 * editor. The dialog's filter comes from the provider factory, and every path change asks the base
 * control to rebuild the connection name. The path is the only state: GetParameters wraps it, and
 * ApplyParameters restores it only from parameters of the XML file type.
 */
using System;
using System.Windows.Forms;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.DataAccess.UI.Native
{
    public class InMemoryControl : BaseContentControl
    {
        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.ButtonEdit fileName;
        DevExpress.XtraEditors.LabelControl fileNameLabel;
        OpenFileDialog openDialog;

        public override string ConnectionNamePatternDatabasePart {
            get { return this.FileName; }
        }
        public override string ConnectionNamePatternServerPart {
            // A file connection has no server, so the server part of the connection name is empty.
            get { return ""; }
        }
        public string FileName {
            get { return fileName.Text; }
            set { fileName.Text = value; }
        }

        public InMemoryControl()
        {
            InitializeComponent();
        }
        private void fileName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The filter comes from the active provider factory; cancelling leaves the current
            // path in place.
            this.openDialog.Filter = this.Factory.FileFilter;
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                fileName.Text = openDialog.FileName;
            }
        }
        private void fileName_EditValueChanged(object sender, EventArgs e)
        {
            ChangeConnectionName();
        }
        protected override DataConnectionParametersBase GetParameters()
        {
            return new XmlFileConnectionParameters(FileName);
        }
        protected override void ApplyParameters(DataConnectionParametersBase parameters)
        {
            XmlFileConnectionParameters p = parameters as XmlFileConnectionParameters;
            // Other parameter types leave the path unchanged.
            if (p != null) this.FileName = p.FileName;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InMemoryControl));
            this.fileName = new DevExpress.XtraEditors.ButtonEdit();
            this.fileNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.fileName.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.Name = "InMemoryControl";
            ((System.ComponentModel.ISupportInitialize)(this.fileName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
