/*
 * Base dialog with OK and Cancel buttons and a separator line for data source wizard dialogs;
 * derived forms change its behaviour through the virtual Sizable, OnButtonOKClick and
 * OnButtonCancelClick members rather than by rewiring the buttons.
 */
using System;
using System.Windows.Forms;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace DevExpress.DataAccess.UI.Native {
    public class DataSourceWizardOkCancelForm : XtraForm {
        private System.ComponentModel.IContainer components;
        protected SimpleButton btnCancel;
        protected SimpleButton btnOK;
        protected LabelControl separator;
        protected virtual bool Sizable { get { return true; } }

        /// <summary>
        /// Takes the parent look and feel from the given service provider after the parameterless
        /// constructor has built the controls.
        /// </summary>
        public DataSourceWizardOkCancelForm(IServiceProvider serviceProvider) : this() {
            DevExpress.LookAndFeel.DesignService.LookAndFeelProviderHelper.SetParentLookAndFeel(this, serviceProvider);
        }
        public DataSourceWizardOkCancelForm() {
            this.InitializeComponent();
        }

        void btnOK_Click(object sender, EventArgs e) {
            this.OnButtonOKClick();
        }
        void btnCancel_Click(object sender, EventArgs e) {
            this.OnButtonCancelClick();
        }
        /// <summary>
        /// Setting DialogResult closes a modal form; an override can skip or change this to keep
        /// the dialog open.
        /// </summary>
        protected virtual void OnButtonOKClick() {
            DialogResult = DialogResult.OK;
        }
        protected virtual void OnButtonCancelClick() {
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Border and size grip are applied at load time from Sizable, so they replace whatever
        /// border style InitializeComponent, or a derived form's own setup, assigned earlier.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            FormBorderStyle = Sizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
            SizeGripStyle = Sizable ? SizeGripStyle.Show : SizeGripStyle.Hide;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSourceWizardOkCancelForm));
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.separator = new LabelControl();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // separator
            // 
            resources.ApplyResources(this.separator, "separator");
            this.separator.LineVisible = true;
            this.separator.Name = "separator";
            // 
            // DataSourceWizardOkCancelForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.separator);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DashboardOkCancelForm";
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.ResumeLayout(false);

        }
    }
}
