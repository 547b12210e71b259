/*
 * Shows a memo editor where the user types a raw connection string, plus its label. GetParameters
 * wraps the current editor text in a CustomStringConnectionParameters object. ApplyParameters
 * loads a saved string back into the editor. Both directions go through CustomConStr, so the
 * editor text is the only state the control keeps.
 */
using System.Windows.Forms;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.UI.Localization;

namespace DevExpress.DataAccess.UI.Native
{
    public class CustomConnectionControl : BaseContentControl
    {
        System.ComponentModel.IContainer components;
        DevExpress.XtraEditors.MemoEdit connectionString;
        DevExpress.XtraEditors.LabelControl connectionStringLabel;

        public string ConnectionString
        {
            get { return connectionString.Text; }
        }

        /// <summary>
        /// Reads the same editor text as ConnectionString; its setter is the route ApplyParameters
        /// uses to load a saved string into the memo.
        /// </summary>
        public string CustomConStr
        {
            get { return connectionString.Text; }
            set { this.connectionString.Text = value; }
        }

        public CustomConnectionControl()
        {
            InitializeComponent();
        }
        protected override DataConnectionParametersBase GetParameters()
        {
            return new CustomStringConnectionParameters(CustomConStr);
        }
        protected override void ApplyParameters(DataConnectionParametersBase parameters)
        {
            CustomStringConnectionParameters p = parameters as CustomStringConnectionParameters;
            // Parameters of any other type leave the editor text unchanged.
            if (p != null) CustomConStr = p.ConnectionString;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomConnectionControl));
            this.connectionString = new DevExpress.XtraEditors.MemoEdit();
            this.connectionStringLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.connectionString.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // connectionString
            // 
            resources.ApplyResources(this.connectionString, "connectionString");
            this.connectionString.Name = "connectionString";
            // 
            // connectionStringLabel
            // 
            resources.ApplyResources(this.connectionStringLabel, "connectionStringLabel");
            this.connectionStringLabel.Name = "connectionStringLabel";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.connectionString);
            this.Controls.Add(this.connectionStringLabel);
            this.Name = "CustomConnectionControl";
            ((System.ComponentModel.ISupportInitialize)(this.connectionString.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
