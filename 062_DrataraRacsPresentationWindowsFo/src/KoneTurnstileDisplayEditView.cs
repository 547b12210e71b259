using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents a Kone Turnstile Display Edit View that inherits from <see cref="EditView"/> and implements <see cref="IKoneTurnstileDisplayEditView"/>.
    /// </summary>
    public class KoneTurnstileDisplayEditView : EditView, IKoneTurnstileDisplayEditView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// KoneTurnstileDisplay Details control
        /// </summary>
        private KoneTurnstileDisplayDetailsControl KoneTurnstileDisplayDetailsControl;

        /// <summary>
        /// Unlike the details view, this constructor does not call SetDetailsMode and nothing sets
        /// the children read-only, so the shared control stays editable.
        /// </summary>
        public KoneTurnstileDisplayEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the controls.
        /// </summary>
        public override void ClearControls()
        {
            // Clearing is left to the shared control; the edit view holds no copy of the values.
            KoneTurnstileDisplayDetailsControl.ClearControls();
        }

        /// <summary>
        /// Shows the validating errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Errors can be flagged only on these five controls. Source side and audit record are
            // not in the list, so any field added to validation must also be added here to get its
            // marker. Each entry is read from the shared control at call time, so these members
            // must stay reachable from this view.
            ShowErrors(validationResult, new Control[]
            {
                KoneTurnstileDisplayDetailsControl.txtName,
                KoneTurnstileDisplayDetailsControl.txtDescription,
                KoneTurnstileDisplayDetailsControl.lueAccessPoint,
                KoneTurnstileDisplayDetailsControl.lueSourceFloor,
                KoneTurnstileDisplayDetailsControl.lueKoneTerminal
            });
        }

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>
        /// The events handler.
        /// </value>
        public new IKoneTurnstileDisplayEditViewEvents EventsHandler
        {
            get
            {
                // This hides the base property with the narrower interface. The cast throws
                // InvalidCastException if the base holds a handler of another type.
                return (IKoneTurnstileDisplayEditViewEvents)base.EventsHandler;
            }
            set
            {
                // Assigning through this property always stores the narrower type, which keeps the
                // getter's cast valid.
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Fills controls by Turnstile display properties.
        /// </summary>
        /// <param name="koneTurnstileDisplay">Turnstile display which is source for controls.</param>
        public void FillControls(KoneTurnstileDisplay koneTurnstileDisplay)
        {
            // Filling and reading both go through the same control instance, so the getters below
            // return what was filled plus any edits since.
            KoneTurnstileDisplayDetailsControl.FillControls(koneTurnstileDisplay);
        }

        /// <summary>
        /// Fills the access points.
        /// </summary>
        /// <param name="accessPoints">The access points collection.</param>
        public void FillAccessPoints(IList<AccessPoint> accessPoints)
        {
            KoneTurnstileDisplayDetailsControl.FillAccessPoints(accessPoints);
        }

        /// <summary>
        /// Fills the Kone terminals.
        /// </summary>
        /// <param name="terminals">Terminals collection</param>
        public void FillTerminals(Dictionary<int, string> terminals)
        {
            KoneTurnstileDisplayDetailsControl.FillTerminals(terminals);
        }

        /// <summary>
        /// Fills the source floors.
        /// </summary>
        /// <param name="floors">Floors collection.</param>
        public void FillSourceFloors(IList<Floor> floors)
        {
            KoneTurnstileDisplayDetailsControl.FillSourceFloors(floors);
        }

        /// <summary>
        /// Fills the source sides.
        /// </summary>
        /// <param name="koneSides">KoneSide collection.</param>
        public void FillSourceSides(IList<ListItem> koneSides)
        {
            KoneTurnstileDisplayDetailsControl.FillSourceSides(koneSides);
        }

        /// <summary>
        /// Gets the turnstile display name.
        /// </summary>
        /// <value>
        /// The turnstile display name.
        /// </value>
        public string TurnstileDisplayName
        {
            // Each getter reads the control's current state on every call and nothing is cached
            // here, so the values include unsaved edits.
            get { return KoneTurnstileDisplayDetailsControl.TurnstileDisplayName; }
        }


        /// <summary>
        /// Gets the description.
        /// </summary>
        public string Description
        {
            get { return KoneTurnstileDisplayDetailsControl.Description; }
        }

        /// <summary>
        /// Gets the access point identifier.
        /// </summary>
        public int AccessPointID
        {
            get { return KoneTurnstileDisplayDetailsControl.AccessPointID; }
        }

        /// <summary>
        /// Gets the Kone terminal id.
        /// </summary>
        public int TerminalId
        {
            get { return KoneTurnstileDisplayDetailsControl.TerminalID; }
        }

        /// <summary>
        /// Gets the source floor.
        /// </summary>
        public int SourceFloorId
        {
            get { return KoneTurnstileDisplayDetailsControl.SourceFloorId; }
        }

        /// <summary>
        /// Gets the source side.
        /// </summary>
        public Byte SourceSide
        {
            // The side is carried as a byte, the type the shared control exposes, rather than as
            // the list item it was picked from.
            get { return KoneTurnstileDisplayDetailsControl.SourceSide; }
        }

        /// <summary>
        /// Gets the audit record value.
        /// </summary>
        public bool AuditRecord
        {
            get { return KoneTurnstileDisplayDetailsControl.AuditRecord; }
        }

        /// <summary>
        /// Sets the label turnstile display name.
        /// </summary>
        public string LabelTurnstileDisplayName
        {
            // The label properties are write-only: text is pushed into the control and never read
            // back.
            set { KoneTurnstileDisplayDetailsControl.LabelName = value; }
        }

        /// <summary>
        /// Sets the label access point.
        /// </summary>
        public string LabelAccessPoint
        {
            set { KoneTurnstileDisplayDetailsControl.LabelAccessPoint = value; }
        }

        /// <summary>
        /// Sets the label Kone terminal.
        /// </summary>
        public string LabelTerminalId
        {
            set { KoneTurnstileDisplayDetailsControl.LabelKoneTerminal = value; }
        }

        /// <summary>
        /// Sets the source floor label.
        /// </summary>
        public string LabelSourceFloor
        {
            set { KoneTurnstileDisplayDetailsControl.LabelSourceFloor = value; }
        }

        /// <summary>
        /// Sets the source side label.
        /// </summary>
        public string LabelSourceSide
        {
            set { KoneTurnstileDisplayDetailsControl.LabelSourceSide = value; }
        }

        /// <summary>
        /// Sets the audit record label.
        /// </summary>
        public string LabelAuditRecord
        {
            set { KoneTurnstileDisplayDetailsControl.LabelAuditRecord = value; }
        }

        /// <summary>
        /// Sets the description label.
        /// </summary>
        public string LabelDescription
        {
            set { KoneTurnstileDisplayDetailsControl.LabelDescription = value; }
        }

        /// <summary>
        /// Sets combobox column name.
        /// </summary>
        public string ComboboxColumnNameText
        {
            set { KoneTurnstileDisplayDetailsControl.ComboboxColumnNameText = value; }
        }

        /// <summary>
        /// Sets combobox null text.
        /// </summary>
        public string ComboboxNullText
        {
            set { KoneTurnstileDisplayDetailsControl.ComboboxNullText = value; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created components. base.Dispose runs in every case,
            // so the base view, its error provider and its child controls are still released.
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneTurnstileDisplayEditView));
            KoneTurnstileDisplayDetailsControl = new KoneTurnstileDisplayDetailsControl();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupBase).BeginInit();
            ((System.ComponentModel.ISupportInitialize)editBottomEmptySpaceItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 322);
            layoutControlBase.Size = new System.Drawing.Size(400, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            layoutControlGroupBase.Size = new System.Drawing.Size(400, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            editBottomEmptySpaceItem.Size = new System.Drawing.Size(220, 28);
            // 
            // layoutControlItemOk
            // 
            layoutControlItemOk.Location = new System.Drawing.Point(220, 0);
            // 
            // layoutControlItemCancel
            // 
            layoutControlItemCancel.Location = new System.Drawing.Point(310, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // KoneTurnstileDisplayDetailsControl
            // 
            controlIdExtender.SetControlId(KoneTurnstileDisplayDetailsControl, null);
            KoneTurnstileDisplayDetailsControl.Dock = DockStyle.Fill;
            KoneTurnstileDisplayDetailsControl.Location = new System.Drawing.Point(0, 20);
            KoneTurnstileDisplayDetailsControl.Name = "KoneTurnstileDisplayDetailsControl";
            KoneTurnstileDisplayDetailsControl.Size = new System.Drawing.Size(400, 302);
            KoneTurnstileDisplayDetailsControl.TabIndex = 1;
            // 
            // KoneTurnstileDisplayEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(KoneTurnstileDisplayDetailsControl);
            Name = "KoneTurnstileDisplayEditView";
            ParentHeight = 350;
            ParentWidth = 400;
            Size = new System.Drawing.Size(400, 340);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(KoneTurnstileDisplayDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupBase).EndInit();
            ((System.ComponentModel.ISupportInitialize)editBottomEmptySpaceItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
        #endregion

    }
}
