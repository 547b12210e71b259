/*
 * Hosts one details control inside the base details layout and forwards every data fill, clear and
 * caption setter to it, so this view keeps no record state of its own. On load it makes all child
 * controls read-only and then puts the inner control into details mode. Command state changes are
 * filtered: code 1 is ignored, code 7 hides the print button, and every other command goes to the
 * base view.
 */
using System;

using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core.Factories;
using Dratara.Application.Services.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneGroupControllerGroupDetailsView : DetailsView, IKoneGroupControllerGroupDetailsView
    {   
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Inner control that owns the editors; every fill, clear and caption setter below forwards
        /// to it, so it must already exist, which the call to InitializeComponent in the
        /// constructor ensures.
        /// </summary>
        private KoneGroupControllerGroupDetailsControl KoneGroupControllerGroupDetailsControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public KoneGroupControllerGroupDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the read-only switch runs after the designer
        /// has created all child controls.
        /// </summary>
        private void KoneGroupControllerGroupDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // The general read-only pass over all children runs first, and the inner control's own
            // mode call runs after it, so that call's settings are applied last.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            KoneGroupControllerGroupDetailsControl.SetDetailsMode();
        }
        
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 breaks out without calling the base, so state changes for that command
                // are dropped entirely in this view.
                case 1:
                    break;
                case 7:
                    // For code 7 the print button is hidden whatever commandState was requested,
                    // and the base handler is not called.
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    // Every other command code keeps the base view's handling.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        
        #region ViewLogic Methods
        
        public override void ClearControls()
        {
            KoneGroupControllerGroupDetailsControl.ClearControls();
        }

        /// <summary>
        /// Hides the base property with a typed one; the explicit cast in the getter throws
        /// InvalidCastException if a handler of another type was assigned through the base, while
        /// null passes through.
        /// </summary>
        public new IKoneGroupControllerGroupDetailsViewEvents EventsHandler 
        {
            get { return (IKoneGroupControllerGroupDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        #region IKoneGroupControllerGroupDetailsView Members
        public void FillControls(KoneGroupControllerGroup koneGroupControllerGroup)
        {
            KoneGroupControllerGroupDetailsControl.FillControls(koneGroupControllerGroup);
        }

        /// <summary>
        /// Hands the int-to-string port map straight to the inner control, with no copying or
        /// checking here.
        /// </summary>
        public void FillGroupControllerPorts(Dictionary<int,string> ports)
        {
            KoneGroupControllerGroupDetailsControl.FillGroupControllerPorts(ports);
        }

        public void FillRemoteCallGivingPorts(Dictionary<int, string> ports)
        {
            KoneGroupControllerGroupDetailsControl.FillRemoteCallGivingPorts(ports);
        }
        
        #endregion

        #region IKoneGroupControllerGroupDetailsViewLocalizableElements Members

        /// <summary>
        /// Localizable captions are write-only and go straight to the inner control; this one feeds
        /// LabelID, not a property of the same name.
        /// </summary>
        public string LabelKoneID
        {
            set { KoneGroupControllerGroupDetailsControl.LabelID = value; }
        }

        public string LabelName
        {
            set { KoneGroupControllerGroupDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { KoneGroupControllerGroupDetailsControl.LabelDescription = value; }
        }

        public string LabelEnableGCAC
        {
            set { KoneGroupControllerGroupDetailsControl.LabelEnableGCAC = value; }
        }

        public string LabelGCACCommunicationPort
        {
            set { KoneGroupControllerGroupDetailsControl.LabelGCACCommunicationPort = value; }
        }

        public string LabelEnableRCGIF
        {
            set { KoneGroupControllerGroupDetailsControl.LabelEnableRCGIF = value; }
        }

        public string LabelRCGIFCommunicationPort
        {
            set { KoneGroupControllerGroupDetailsControl.LabelRCGIFCommunicationPort = value; }
        }

        public string GroupKonePropertiesCaption
        {
            set { KoneGroupControllerGroupDetailsControl.GroupKonePropertiesCaption = value; }
        }
        
        public string GroupControllersCaption
        {
            set { KoneGroupControllerGroupDetailsControl.GroupControllersCaption = value; }
        }

        public string GroupGCACInterface
        {
            set { KoneGroupControllerGroupDetailsControl.GroupGCACInterface = value; }
        }

        public string GroupRCGIFInterface
        {
            set { KoneGroupControllerGroupDetailsControl.GroupRCGIFInterface = value; }
        }

        public string GridColumnControllerAddressCaption
        {
            set { KoneGroupControllerGroupDetailsControl.GridColumnControllerAddressCaption = value; }
        }

        public string GridColumnControllerNameCaption
        {
            set { KoneGroupControllerGroupDetailsControl.GridColumnControllerNameCaption = value; }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not from a finalizer, then
        /// lets the base release its own resources.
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
        /// Designer layout: the inner control sits in layoutControl1 at (0,40) with size 584x416,
        /// below the 40-pixel toolbar row, and an empty space item fills the remaining 233-pixel
        /// width. The BeginInit/EndInit and Suspend/ResumeLayout pairs keep the layout from
        /// recalculating until every item is configured, and the Load handler is hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneGroupControllerGroupDetailsView));
            this.KoneGroupControllerGroupDetailsControl = new KoneGroupControllerGroupDetailsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.KoneGroupControllerGroupDetailsControl);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(641, 186, 650, 400);
            this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(817, 456);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.KoneGroupControllerGroupDetailsControl, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(817, 456);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(584, 40);
            this.emptySpaceItem1.Size = new System.Drawing.Size(233, 416);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(813, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(817, 40);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(817, 20);
            // 
            // KoneGroupControllerGroupDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.KoneGroupControllerGroupDetailsControl, null);
            this.KoneGroupControllerGroupDetailsControl.Location = new System.Drawing.Point(0, 40);
            this.KoneGroupControllerGroupDetailsControl.Name = "KoneGroupControllerGroupDetailsControl";
            this.KoneGroupControllerGroupDetailsControl.Size = new System.Drawing.Size(584, 416);
            this.KoneGroupControllerGroupDetailsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.KoneGroupControllerGroupDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(584, 416);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // KoneGroupControllerGroupDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "KoneGroupControllerGroupDetailsView";
            this.Size = new System.Drawing.Size(817, 476);
            this.Load += new System.EventHandler(this.KoneGroupControllerGroupDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
