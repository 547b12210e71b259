/*
 * Shows one KoneAccessRights record in a details view whose data, kone-type list and label
 * captions all pass straight into a single embedded KoneAccessRightsDetailsControl. The view does
 * not hold record state itself. When the view's Load event fires, the helper is asked to set the
 * view's children read-only. SetCommandState filters commands before the base DetailsView sees
 * them. The events handler lives in the base class and is cast to the Kone-specific interface on
 * each read.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneAccessRightsDetailsView : DetailsView, IKoneAccessRightsDetailsView
    {
        private System.ComponentModel.IContainer components;
        private EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Every fill, clear and caption member delegates to this control. Inside layoutControl1 it
        /// is placed through layoutControlItem1.
        /// </summary>
        private KoneAccessRightsDetailsControl koneAccessRightsDetailsControl;
        private LayoutControlItem layoutControlItem1;


        public KoneAccessRightsDetailsView()
        {
            InitializeComponent();
        }

        #region Event handlers

        /// <summary>
        /// InitializeComponent wires this handler to the view's Load event. The read-only state is
        /// therefore applied when the view loads, not in the constructor.
        /// </summary>
        void KoneAccessRightsDetailControlLoad(object sender, System.EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // The whole view is passed with true. Nothing in this class ever calls the helper with
            // false.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }
        #endregion

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is swallowed, so neither the base class nor the toolbar reacts to it in
                // this view.
                case 1:
                    break;
                case 7:
                    // For code 7 the base is skipped. The print button is hidden whatever
                    // commandState says, and nothing here shows it again.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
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

        #region IKoneAccessRightsDetailsView Members

        /// <summary>
        /// The getter uses a hard cast. A base handler that does not implement
        /// IKoneAccessRightsDetailsViewEvents throws InvalidCastException on read, while a null
        /// handler comes back as null.
        /// </summary>
        public new IKoneAccessRightsDetailsViewEvents EventsHandler
        {
            get { return (IKoneAccessRightsDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(KoneAccessRights koneAccessRights)
        {
            koneAccessRightsDetailsControl.FillControls(koneAccessRights);
        }


        public void FillKoneTypes(IList<ListItem> koneTypes)
        {
            koneAccessRightsDetailsControl.FillKoneTypes(koneTypes);
        }

        public string LabelName
        {
            set { koneAccessRightsDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { koneAccessRightsDetailsControl.LabelDescription = value; }
        }

        #endregion

        #region IKoneAccessRightsDetailsViewLocalizableElements Members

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
        /// The null-conditional call means the test command is silently dropped while no handler is
        /// assigned.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Only the Container created in InitializeComponent is disposed here. base.Dispose runs in
        /// both cases.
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
        /// Below the 31-high toolbar row, the detail control sits at x 0 and is 760 wide.
        /// emptySpaceItem3 sits at x 760 and is 104 wide, so together they fill the 864-wide root
        /// group (760 + 104 = 864).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneAccessRightsDetailsView));
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.koneAccessRightsDetailsControl = new KoneAccessRightsDetailsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.koneAccessRightsDetailsControl);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(641, 186, 650, 400);
            this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(833, 290);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.koneAccessRightsDetailsControl, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(864, 273);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 263);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(864, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(829, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(864, 31);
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
            this.lblError.Size = new System.Drawing.Size(833, 20);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(760, 31);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(104, 232);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // koneAccessRightsDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.koneAccessRightsDetailsControl, null);
            this.koneAccessRightsDetailsControl.Location = new System.Drawing.Point(0, 31);
            this.koneAccessRightsDetailsControl.MaximumSize = new System.Drawing.Size(0, 360);
            this.koneAccessRightsDetailsControl.Name = "koneAccessRightsDetailsControl";
            this.koneAccessRightsDetailsControl.Size = new System.Drawing.Size(760, 232);
            this.koneAccessRightsDetailsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.koneAccessRightsDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(760, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(760, 20);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(760, 232);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // KoneAccessRightsDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "KoneAccessRightsDetailsView";
            this.Size = new System.Drawing.Size(833, 310);
            this.Load += new System.EventHandler(this.KoneAccessRightsDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
