/*
 * Shows one multi-line text box for editing a database description. FillControls loads the text,
 * Value reads the edited text back, and ClearControls empties it. SetCommandState drives the OK
 * button, and events go to a handler cast to the description-specific interface.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class DatabaseDescriptionEditView : EditView,
        IDatabaseDescriptionEditView
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        public DatabaseDescriptionEditView()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Code 1 is ignored. Code 1142 enables OK only for CommandState.Enabled, and any other
        /// state disables it. Every other code falls through to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1142:
                    this.btnOK.Enabled = commandState == CommandState.Enabled;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        public override void ClearControls()
        {
            this.txtDescription.Text = string.Empty;
        }
        /// <summary>
        /// Validation errors are displayed through the base view's general ShowErrors path.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            base.ShowErrors(validationResult);
        }

        /// <summary>
        /// The getter casts the base handler, so it returns null when none is set and throws if a
        /// handler of another type was assigned.
        /// </summary>
        public new IDatabaseDescriptionEditViewEvents EventsHandler
        {
            get { return (IDatabaseDescriptionEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(string databaseDescription)
        {
            this.txtDescription.Text = databaseDescription;
        }
        public string Value
        {
            get 
            {
                return this.txtDescription.Text;
            }
        }
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }
        /// <summary>
        /// LabelInfo and LabelDescription both write the same caption, so whichever is set last
        /// wins.
        /// </summary>
        public string LabelInfo
        {
            set
            {
                this.itemDescription.Text = this.itemDescription.CustomizationFormText = value;
            }
        }
        public string LabelDescription
        {
            set
            {
                this.itemDescription.Text = this.itemDescription.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Disposes designer components before the base view releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The memo lives in a nested layout docked to fill, above the base OK/Cancel layout and
        /// error label.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseDescriptionEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlBase.BeginInit();
            this.layoutControlBase.SuspendLayout();
            this.errorProvider.BeginInit();
            this.layoutControl2.BeginInit();
            this.layoutControl2.SuspendLayout();
            this.txtDescription.Properties.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.itemDescription.BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(218, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(308, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(2, 98);
            this.layoutControlBase.Size = new System.Drawing.Size(396, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(396, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 22);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(396, 76);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(64, 4);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(328, 68);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDescription});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(396, 76);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 0);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 76);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 76);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(396, 76);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // DatabaseDescriptionEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "DatabaseDescriptionEditView";
            this.Size = new System.Drawing.Size(400, 128);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            this.layoutControlBase.EndInit();
            this.layoutControlBase.ResumeLayout(false);
            this.errorProvider.EndInit();
            this.layoutControl2.EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.txtDescription.Properties.EndInit();
            this.layoutControlGroup1.EndInit();
            this.itemDescription.EndInit();
            this.ResumeLayout(false);

        }
    }
}
