/*
 * Provides the edit form for an existing PortProfile. Like the add view, it forwards almost every
 * member to an embedded PortProfileDetailsControl, but it keeps the ID field visible. It loads an
 * entity through FillControls or SetDefaultValues and reads back the edited name, display name and
 * description. Command code 1 is ignored. Command code 4 runs the base handling and then locks the
 * ID and port-name boxes, so those two values cannot be changed by typing. Validation errors are
 * shown against the port-name, name and description boxes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.ExtendedControls;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PortProfileEditView : EditView, IPortProfileEditView
    {
        private System.ComponentModel.IContainer components = null;
        private PortProfileDetailsControl PortProfileDetailsControl;

        public PortProfileEditView()
        {
            // No HideIdField call is made, so the ID of the profile being edited stays on screen.
            InitializeComponent();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // State changes for command code 1 never reach the base class.
                case 1:
                    break;

                // The base handling runs first, then the ID and port-name boxes are set read-only.
                // Nothing in this class makes them editable again.
                case 4:
                    base.SetCommandState(command, commandState);
                    PortProfileDetailsControl.txtID.ReadOnly = true;
                    PortProfileDetailsControl.txtPortName.ReadOnly = true;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            PortProfileDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The base ShowErrors maps validation entries onto these three boxes. The ID box is
            // not among them.
            ShowErrors(validationResult, PortProfileDetailsControl.txtPortName, PortProfileDetailsControl.txtName, PortProfileDetailsControl.txtDescription);
        }

        #region IPortProfileEditView Members

        /// <summary>
        /// The getter casts the base handler, so a handler of the wrong type throws
        /// InvalidCastException on read, while null is returned as null.
        /// </summary>
        public new IPortProfileEditViewEvents EventsHandler
        {
            get { return (IPortProfileEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IPortProfileEditViewEvents)value; }
        }

        /// <summary>
        /// This does exactly what FillControls below does: both load the entity into the details
        /// control.
        /// </summary>
        public void SetDefaultValues(PortProfile portProfile)
        {
            PortProfileDetailsControl.FillControls(portProfile);

        }

        public void FillControls(PortProfile portProfile)
        {
            PortProfileDetailsControl.FillControls(portProfile);
        }

        public string PortProfileName
        {
            get
            {
                return PortProfileDetailsControl.PortProfileName;
            }
        }

        public string DisplayName
        {
            get
            {
                return PortProfileDetailsControl.DisplayName;
            }
        }

        public string Description
        {
            get
            {
                return PortProfileDetailsControl.Description;

            }
        }

        /// <summary>
        /// This raises the test command on the attached handler and does nothing when the handler
        /// is null.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region ILocalizable Controls

        /// <summary>
        /// These properties are setter-only, so a caption pushed here cannot be read back from the
        /// view.
        /// </summary>
        public string LabelPortName
        {
            set { PortProfileDetailsControl.LabelPortName = value; }
        }

        public string LabelName
        {
            set { PortProfileDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { PortProfileDetailsControl.LabelDescription = value; }
        }

        public string GroupGeneralText
        {
            set { PortProfileDetailsControl.GroupGeneralText = value; }
        }
        #endregion

        /// <summary>
        /// The components container is released only on explicit disposal, and the base Dispose
        /// always runs after it.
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
        /// Here resources is used to load the error label's SVG icon, drawn at 16×16. The OK button
        /// also gets the skin's success fill colour.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortProfileEditView));
            this.PortProfileDetailsControl = new PortProfileDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(369, 20);
            this.controlIdExtender.SetControlId(this.PortProfileDetailsControl, null);
            this.PortProfileDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PortProfileDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.PortProfileDetailsControl.Name = "PortProfileDetailsControl";
            this.PortProfileDetailsControl.Size = new System.Drawing.Size(369, 164);
            this.PortProfileDetailsControl.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.PortProfileDetailsControl);
            this.Name = "PortProfileEditView";
            this.ParentHeight = 212;
            this.ParentWidth = 369;
            this.Size = new System.Drawing.Size(369, 212);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.PortProfileDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
