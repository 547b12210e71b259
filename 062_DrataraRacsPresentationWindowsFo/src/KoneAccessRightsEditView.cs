/*
 * Edits one KoneAccessRights record on an EditView, again delegating data, captions and clearing
 * to an embedded KoneAccessRightsDetailsControl. Here that control is docked to fill and switched
 * to vertical layout. The presenter fills the form through FillControls or SetDefaultValues and
 * reads the entered name and description back through DisplayName and Description. SetCommandState
 * drops code 1 and, for code 4, locks the Kone-related editors after the base has handled the
 * command. Validation errors and initial focus both target the name and description editors, which
 * are never locked here.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneAccessRightsEditView : EditView, IKoneAccessRightsEditView
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This child control owns every editor the overrides below touch by field name.
        /// </summary>
        private KoneAccessRightsDetailsControl koneAccessRightsDetailsControl;

        public KoneAccessRightsEditView()
        {
            InitializeComponent();
            // This call must follow InitializeComponent, because the control does not exist before
            // it. The details view makes no such call, so only this form uses vertical layout.
            koneAccessRightsDetailsControl.SetVerticalLayoutMode();
        }

        #region Overrides

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is dropped without calling the base.
                case 1:
                    break;
                case 4:
                    // The base runs first, then nine Kone editors are set read-only. txtName and
                    // txtDescription are not in the list and keep whatever state the base gave
                    // them. No branch here sets these editors back to editable.
                    base.SetCommandState(command, commandState);
                    koneAccessRightsDetailsControl.txtID.ReadOnly = true;
                    koneAccessRightsDetailsControl.txtKoneName.ReadOnly = true;
                    koneAccessRightsDetailsControl.txtKoneComment.ReadOnly = true;
                    koneAccessRightsDetailsControl.txtKoneId.ReadOnly = true;
                    koneAccessRightsDetailsControl.txtKoneValidFrom.ReadOnly = true;
                    koneAccessRightsDetailsControl.txtKoneValidTo.ReadOnly = true;
                    koneAccessRightsDetailsControl.lueKoneType.ReadOnly = true;
                    koneAccessRightsDetailsControl.txtKoneAccessDomainId.ReadOnly = true;
                    koneAccessRightsDetailsControl.txtKoneAccessDomainName.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            koneAccessRightsDetailsControl.ClearControls();
        }

        protected override void SetActiveControl()
        {
            // Focus starts on the name editor, the first of the two fields that
            // ShowValidatingErrors reports against.
            ActiveControl = koneAccessRightsDetailsControl.txtName;
        }

        #endregion

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only txtName and txtDescription are passed as error targets. The Kone fields, which
            // code 4 locks, never receive an error marker from this method.
            ShowErrors(validationResult, new Control[]
            {
                koneAccessRightsDetailsControl.txtName,
                koneAccessRightsDetailsControl.txtDescription,
            });
        }

        #region IKoneAccessRightsEditView Members

        /// <summary>
        /// Like the details view, this getter hard-casts the base handler. A handler of another
        /// type throws on read, while null passes through as null.
        /// </summary>
        public new IKoneAccessRightsEditViewEvents EventsHandler
        {
            get { return (IKoneAccessRightsEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The body is the same as FillControls, so the caller supplies the defaults inside the
        /// KoneAccessRights instance.
        /// </summary>
        public void SetDefaultValues(KoneAccessRights koneAccessRights)
        {
            koneAccessRightsDetailsControl.FillControls(koneAccessRights);
        }

        public void FillControls(KoneAccessRights koneAccessRights)
        {
            koneAccessRightsDetailsControl.FillControls(koneAccessRights);
        }

        public void FillKoneTypes(IList<ListItem> koneTypes)
        {
            koneAccessRightsDetailsControl.FillKoneTypes(koneTypes);
        }

        /// <summary>
        /// Each access reads the child control's current value, and this view stores no copy.
        /// </summary>
        public string DisplayName
        {
            get { return koneAccessRightsDetailsControl.DisplayName; }
        }

        public string Description
        {
            get { return koneAccessRightsDetailsControl.Description; }
        }

        #endregion IKoneAccessRightsEditView Members

        #region IKoneAccessRightsEditViewLocalizableElements Members

        public string LabelName
        {
            set
            {
                this.koneAccessRightsDetailsControl.LabelName = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                this.koneAccessRightsDetailsControl.LabelDescription = value;
            }
        }

        public string GroupKonePropertiesText
        {
            set
            {
                this.koneAccessRightsDetailsControl.GroupKonePropertiesText = value;
            }
        }

        public string GroupRacsPropertiesText
        {
            set
            {
                this.koneAccessRightsDetailsControl.GroupRacsPropertiesText = value;
            }
        }

        public string LabelKoneId
        {
            set
            {
                this.koneAccessRightsDetailsControl.LabelKoneID = value;
            }
        }

        public string LabelKoneName
        {
            set
            {
                this.koneAccessRightsDetailsControl.LabelKoneName = value;
            }
        }

        public string LabelKoneComment
        {
            set
            {
                this.koneAccessRightsDetailsControl.LabelKoneComment = value;
            }
        }

        public string LabelKoneValidFrom
        {
            set
            {
                this.koneAccessRightsDetailsControl.LabelKoneValidFrom = value;
            }
        }

        public string LabelKoneValidTo
        {
            set
            {
                this.koneAccessRightsDetailsControl.LabelKoneValidTo = value;
            }
        }

        public string LabelKoneType
        {
            set
            {
                this.koneAccessRightsDetailsControl.LabelKoneType = value;
            }
        }

        public string LabelKoneAccessDomainId
        {
            set
            {
                this.koneAccessRightsDetailsControl.LabelKoneAccessDomainId = value;
            }
        }

        public string LabelKoneAccessDomainName
        {
            set
            {
                this.koneAccessRightsDetailsControl.LabelKoneAccessDomainName = value;
            }
        }

        #endregion

        /// <summary>
        /// Only the designer Container is disposed here. The base always gets its call.
        /// </summary>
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
        /// Vertically, lblError takes the top 20 pixels and the detail control starts at y 20 with
        /// height 433. The button strip starts at y 453 with height 28, so 20 + 433 + 28 = 481,
        /// which matches Size and ParentHeight.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.koneAccessRightsDetailsControl = new KoneAccessRightsDetailsControl();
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
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            this.btnOK.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            this.btnCancel.TabIndex = 3;
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 453);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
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
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // koneAccessRightsDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.koneAccessRightsDetailsControl, null);
            this.koneAccessRightsDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.koneAccessRightsDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.koneAccessRightsDetailsControl.Name = "koneAccessRightsDetailsControl";
            this.koneAccessRightsDetailsControl.Size = new System.Drawing.Size(400, 433);
            this.koneAccessRightsDetailsControl.TabIndex = 1;
            // 
            // KoneAccessRightsEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.koneAccessRightsDetailsControl);
            this.Name = "KoneAccessRightsEditView";
            this.ParentHeight = 481;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 481);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.koneAccessRightsDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
