using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KonePersonCategoryEditView : EditView, Dratara.Racs.Application.Views.StandardView.IKonePersonCategoryEditView, Dratara.Racs.Application.Views.StandardView.IKonePersonCategoryEditViewEvents
    {

        #region Private Fields
        private System.ComponentModel.IContainer components = null;
        private KonePersonCategoryDetailsControl konePersonCategoryDetailsControl;
        #endregion

        #region Constructor
        public KonePersonCategoryEditView()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Overrides
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Add:
                    break;
                case CommandCodes.Edit:
                    base.SetCommandState(command, commandState);

                    konePersonCategoryDetailsControl.txtID.ReadOnly = true;
                    konePersonCategoryDetailsControl.txtKoneId.ReadOnly = true;
                    konePersonCategoryDetailsControl.txtKoneName.ReadOnly = true;
                    konePersonCategoryDetailsControl.txtID.ReadOnly = true;
                    konePersonCategoryDetailsControl.txtKoneTenantId.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            this.konePersonCategoryDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            this.ShowErrors(validationResult, new Control[] {
                this.konePersonCategoryDetailsControl.txtName,
                this.konePersonCategoryDetailsControl.txtDescription});
        }
        #endregion

        #region Properties
        public new Dratara.Racs.Application.Views.StandardView.IKonePersonCategoryEditViewEvents EventsHandler
        {
            get { return (Dratara.Racs.Application.Views.StandardView.IKonePersonCategoryEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.StandardView.Core.IEditViewEvents)value; }
        }
        #endregion

        #region IKonePersonCategoryEditView implementation
        public void SetDefaultValues(Dratara.Racs.Domain.MainModule.Entities.KonePersonCategory konePersonCategory)
        {
            konePersonCategoryDetailsControl.FillControls(konePersonCategory);
        }

        public void FillControls(Dratara.Racs.Domain.MainModule.Entities.KonePersonCategory konePersonCategory)
        {
            this.konePersonCategoryDetailsControl.FillControls(konePersonCategory);
        }

        public string RacsName { get { return konePersonCategoryDetailsControl.DisplayName; } }
        public string Description { get { return konePersonCategoryDetailsControl.Description; } }

        public string GroupRacsPropertiesCaption { set { konePersonCategoryDetailsControl.GroupRacsPropertiesCaption = value; } }
        public string LabelName { set { konePersonCategoryDetailsControl.LabelName = value; } }
        public string LabelDescription { set { konePersonCategoryDetailsControl.LabelDescription = value; } }
        public string GroupKonePropertiesCaption { set { konePersonCategoryDetailsControl.GroupKonePropertiesCaption = value; } }
        public string LabelKoneID { set { konePersonCategoryDetailsControl.LabelKoneID = value; } }
        public string LabelKoneName { set { konePersonCategoryDetailsControl.LabelKoneName = value; } }
        public string LabelKoneTenantID { set { konePersonCategoryDetailsControl.LabelKoneTenantId = value; } }

        #endregion

        #region Private methods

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.konePersonCategoryDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.KonePersonCategoryDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(204, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(294, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 297);
            this.layoutControlBase.Size = new System.Drawing.Size(382, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(382, 20);
            // 
            // konePersonCategoryDetailsControl
            // 
            this.konePersonCategoryDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlIdExtender.SetControlId(this.konePersonCategoryDetailsControl, null);
            this.konePersonCategoryDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.konePersonCategoryDetailsControl.Name = "konePersonCategoryDetailsControl";
            this.konePersonCategoryDetailsControl.Size = new System.Drawing.Size(382, 277);
            this.konePersonCategoryDetailsControl.TabIndex = 1;
            // 
            // KonePersonCategoryEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.konePersonCategoryDetailsControl);
            this.Name = "KonePersonCategoryEditView";
            this.ParentHeight = 325;
            this.ParentWidth = 382;
            this.Size = new System.Drawing.Size(382, 325);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.konePersonCategoryDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
