using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PortTemplateEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView,
        Dratara.Racs.Application.Views.StandardView.IPortTemplateEditView,
        Dratara.Racs.Application.Views.StandardView.IPortTemplateEditViewLocalizableElements,
        Dratara.Racs.Application.Views.StandardView.IPortTemplateDetailsViewLocalizableElements,
        Dratara.Racs.Application.Views.StandardView.IPortTemplateEditViewEvents
    {
        private System.ComponentModel.IContainer components = null;
        private PortTemplateDetailsControl PortTemplateDetailsControl;

        public PortTemplateEditView()
            : base()
        {
            InitializeComponent();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)EvlavoCommandCodes.Help:
                    break;
                case (short)EvlavoCommandCodes.Add:
                    base.SetCommandState(command, commandState);
                    PortTemplateDetailsControl.txtID.ReadOnly = true;
                    PortTemplateDetailsControl.txtPortName.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            PortTemplateDetailsControl.ClearControls();
        }

        #region View override Methods

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            ShowErrors(validationResult,
                PortTemplateDetailsControl.txtPortName,
                PortTemplateDetailsControl.txtName,
                PortTemplateDetailsControl.txtDescription);
        }

        /// <summary>
        /// Gets or sets events subscribers
        /// </summary>
        public new Dratara.Racs.Application.Views.StandardView.IPortTemplateEditViewEvents EventsHandler
        {
            get { return (Dratara.Racs.Application.Views.StandardView.IPortTemplateEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region IPortTemplateEditView Members

        public void SetDefaultValues(Dratara.Racs.Domain.MainModule.Entities.PortTemplate PortTemplate)
        {
            PortTemplateDetailsControl.FillControls(PortTemplate);
        }

        public void FillControls(Dratara.Racs.Domain.MainModule.Entities.PortTemplate PortTemplate)
        {
            PortTemplateDetailsControl.FillControls(PortTemplate);
        }

        public string PortTemplateName
        {
            get { return PortTemplateDetailsControl.PortTemplateName; }
        }

        public string DisplayName
        {
            get { return PortTemplateDetailsControl.DisplayName; }
        }

        public string Description
        {
            get { return PortTemplateDetailsControl.Description; }
        }

        #region Localizable Elements

        /// <summary>
        /// Sets the text for the label of control PortName
        /// </summary>
        public string LabelPortName
        {
            set { PortTemplateDetailsControl.LabelPortName = value; }
        }
        /// <summary>
        /// Sets the text for the label of control Name
        /// </summary>
        public string LabelName
        {
            set { PortTemplateDetailsControl.LabelName = value; }
        }
        /// <summary>
        /// Sets the text for the label of control Description
        /// </summary>
        public string LabelDescription
        {
            set { PortTemplateDetailsControl.LabelDescription = value; }
        }
        /// <summary>
        /// Sets the text for the group header Gerneral
        /// </summary>
        public string GroupGeneralText
        {
            set { PortTemplateDetailsControl.GroupGeneralText = value; }
        }
        #endregion

        #endregion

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortTemplateEditView));
            this.PortTemplateDetailsControl = new PortTemplateDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(191, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(281, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 184);
            this.layoutControlBase.Size = new System.Drawing.Size(369, 28);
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
            this.lblError.Size = new System.Drawing.Size(369, 20);
            // 
            // PortTemplateDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.PortTemplateDetailsControl, null);
            this.PortTemplateDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PortTemplateDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.PortTemplateDetailsControl.Name = "PortTemplateDetailsControl";
            this.PortTemplateDetailsControl.Size = new System.Drawing.Size(369, 164);
            this.PortTemplateDetailsControl.TabIndex = 1;
            // 
            // PortTemplateEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.PortTemplateDetailsControl);
            this.Name = "PortTemplateEditView";
            this.ParentHeight = 212;
            this.ParentWidth = 369;
            this.Size = new System.Drawing.Size(369, 212);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.PortTemplateDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
