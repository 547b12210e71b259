/*
 * Provides the input form for a new PortTemplate. It subclasses AddView and forwards almost every
 * member to an embedded PortTemplateDetailsControl, whose ID field is hidden right after the
 * layout is built. Entered values are read back through the PortTemplateName, DisplayName and
 * Description getters, and captions are set through write-only properties. Validation errors are
 * shown against the port-name, name and description boxes, and all command states except code 1 go
 * to the base class. Unlike the port-profile views, it has no test-command member.
 */
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.ExtendedControls;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PortTemplateAddView : AddView, IPortTemplateAddView
    {
        private System.ComponentModel.IContainer components = null;
        private PortTemplateDetailsControl PortTemplateDetailsControl;

        public PortTemplateAddView()
        {
            InitializeComponent();
            // The details control exists only after InitializeComponent, so this call has to stay
            // below it.
            PortTemplateDetailsControl.HideIdField();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed here and never reaches the base.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        protected override void SetActiveControl()
        {
            // Focus starts in the port-name box instead of wherever the base would put it.
            ActiveControl = PortTemplateDetailsControl.txtPortName;
        }

        public override void ClearControls()
        {
            PortTemplateDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The base ShowErrors decides which of these three boxes shows each validation entry.
            ShowErrors(validationResult, PortTemplateDetailsControl.txtPortName, PortTemplateDetailsControl.txtName, PortTemplateDetailsControl.txtDescription);
        }

        #region IPortTemplateAddView Members

        /// <summary>
        /// The typed getter casts the base handler, so a handler that does not implement
        /// IPortTemplateAddViewEvents throws InvalidCastException when read.
        /// </summary>
        public new IPortTemplateAddViewEvents EventsHandler
        {
            get { return (IPortTemplateAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IPortTemplateAddViewEvents)value; }
        }

        /// <summary>
        /// Defaults are written into the editable boxes, so the getters return them until the user
        /// changes them.
        /// </summary>
        public void SetDefaultValues(PortTemplate PortTemplate)
        {
            PortTemplateDetailsControl.FillControls(PortTemplate);

        }

        public string PortTemplateName
        {
            get
            {
                return PortTemplateDetailsControl.PortTemplateName;
            }
        }

        public string DisplayName
        {
            get
            {
                return PortTemplateDetailsControl.DisplayName;
            }
        }

        public string Description
        {
            get
            {
                return PortTemplateDetailsControl.Description;

            }
        }
        #endregion

        #region ILocalizable Controls

        /// <summary>
        /// These captions are pushed one way into the details control and cannot be read back.
        /// </summary>
        public string LabelPortName
        {
            set { PortTemplateDetailsControl.LabelPortName = value; }
        }

        public string LabelName
        {
            set { PortTemplateDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { PortTemplateDetailsControl.LabelDescription = value; }
        }

        public string GroupGeneralText
        {
            set { PortTemplateDetailsControl.GroupGeneralText = value; }
        }
        #endregion

        /// <summary>
        /// The components container is released only when disposing is true, but the base Dispose
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The error label covers 0–20, the details control fills 20–184, and the 28-pixel button
        /// strip sits at 184. Together they make the 212-pixel height recorded in ParentHeight.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortTemplateAddView));
            this.PortTemplateDetailsControl = new PortTemplateDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(191, 2);
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(281, 2);
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 184);
            this.layoutControlBase.Size = new System.Drawing.Size(369, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.controlIdExtender.SetControlId(this.PortTemplateDetailsControl, null);
            this.PortTemplateDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PortTemplateDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.PortTemplateDetailsControl.Name = "PortTemplateDetailsControl";
            this.PortTemplateDetailsControl.Size = new System.Drawing.Size(369, 164);
            this.PortTemplateDetailsControl.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.PortTemplateDetailsControl);
            this.Name = "PortTemplateAddView";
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
    }
}
