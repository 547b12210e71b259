using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents a Kone Turnstile Display Details View that inherits from <see cref="DetailsView"/> and implements <see cref="IKoneTurnstileDisplayDetailsView"/>.
    /// </summary>
    public class KoneTurnstileDisplayDetailsView : DetailsView, IKoneTurnstileDisplayDetailsView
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
        /// Layout for Kone control
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Empty space beside the Kone control
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        public KoneTurnstileDisplayDetailsView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the shared control; before that the
            // field is null and this call would throw. It puts the shared control into its
            // view-only form.
            KoneTurnstileDisplayDetailsControl.SetDetailsMode();
        }

        /// <summary>
        /// Handles the Load event of the view.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void KoneTurnstileDisplayDetailControlLoad(object sender, EventArgs e)
        {
            // This runs on Load rather than in the constructor, so the read-only state covers
            // every child control present when the view is first shown.
            SetControlsEditMode();
        }

        /// <summary>
        /// Sets the controls edit mode.
        /// </summary>
        private void SetControlsEditMode()
        {
            // Passing true makes the children read-only, so this screen never accepts edits. The
            // edit view never calls this, which keeps its copy of the control editable.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// On command state change event handler.
        /// </summary>
        /// <param name="command">Command which state need to be changed.</param>
        /// <param name="commandState">New command state.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only Add and Save are handled here; every other command state change goes on to the
            // base view.
            switch (command.CommandCode)
            {
                // Add is stopped here: the base never sees its state changes, so nothing the base
                // would do for Add happens on this screen.
                case CommandCodes.Add:
                    break;
                case CommandCode.Save:
                    // Print is hidden whenever the Save state changes, whatever the new state is,
                    // and nothing in this view shows it again.
                    this.DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears the controls.
        /// </summary>
        public override void ClearControls()
        {
            // The view keeps no field values of its own; clearing is left entirely to the shared
            // control.
            KoneTurnstileDisplayDetailsControl.ClearControls();
        }

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>
        /// The events handler.
        /// </value>
        public new IKoneTurnstileDisplayDetailsViewEvents EventsHandler
        {
            get
            {
                // This hides the base property with the narrower interface. The cast throws
                // InvalidCastException if the base holds a handler of another type.
                return (IKoneTurnstileDisplayDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                // Assigning through this property always stores the narrower type, which keeps the
                // getter's cast valid.
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Fills controls by turnstile display properties.
        /// </summary>
        /// <param name="koneTurnstileDisplay">Turnstile display which is source for controls.</param>
        public void FillControls(KoneTurnstileDisplay koneTurnstileDisplay)
        {
            // The fill methods only forward to the shared control, which owns the data and its
            // display.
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
            // so the base view and its child controls are still released.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneTurnstileDisplayDetailsView));
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            KoneTurnstileDisplayDetailsControl = new KoneTurnstileDisplayDetailsControl();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemToolbar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(KoneTurnstileDisplayDetailsControl);
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(641, 186, 650, 400);
            layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.UseParentOptions;
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Size = new System.Drawing.Size(644, 471);
            layoutControl1.Controls.SetChildIndex(DetailControlToolbar, 0);
            layoutControl1.Controls.SetChildIndex(KoneTurnstileDisplayDetailsControl, 0);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem2 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(644, 471);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 432);
            emptySpaceItem1.Size = new System.Drawing.Size(644, 39);
            // 
            // DetailControlToolbar
            // 
            controlIdExtender.SetControlId(DetailControlToolbar, null);
            DetailControlToolbar.Size = new System.Drawing.Size(640, 36);
            // 
            // layoutControlItemToolbar
            // 
            layoutControlItemToolbar.Size = new System.Drawing.Size(644, 40);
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
            lblError.Size = new System.Drawing.Size(644, 20);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(400, 40);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(244, 471);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // KoneTurnstileDisplayDetailsControl
            // 
            controlIdExtender.SetControlId(KoneTurnstileDisplayDetailsControl, null);
            KoneTurnstileDisplayDetailsControl.Location = new System.Drawing.Point(0, 40);
            KoneTurnstileDisplayDetailsControl.MaximumSize = new System.Drawing.Size(400, 400);
            KoneTurnstileDisplayDetailsControl.MinimumSize = new System.Drawing.Size(400, 0);
            KoneTurnstileDisplayDetailsControl.Name = "KoneTurnstileDisplayDetailsControl";
            KoneTurnstileDisplayDetailsControl.Size = new System.Drawing.Size(400, 400);
            KoneTurnstileDisplayDetailsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = KoneTurnstileDisplayDetailsControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 40);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem1.Size = new System.Drawing.Size(400, 471);
            layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // KoneTurnstileDisplayDetailsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "KoneTurnstileDisplayDetailsView";
            Size = new System.Drawing.Size(644, 491);
            Load += KoneTurnstileDisplayDetailControlLoad;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemToolbar).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
        #endregion

    }
}
