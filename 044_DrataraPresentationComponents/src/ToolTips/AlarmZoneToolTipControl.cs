/*
 * Builds a map tooltip for an alarm zone, showing its display name, an icon for its arming state
 * and a localized description of that state. When the base class calls SetControlValues, the icon
 * is set first, then the texts, then the width is fixed to fit. Sizing must run last because it
 * measures the texts filled just before it. Owner is the base owner viewed as an alarm zone
 * pointer element.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Presentation.Components.ToolTips
{
    internal class AlarmZoneToolTipControl : BaseStateObjectToolTipControl
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private PictureEdit imgArm;
        private LabelControl labelObjectName;
        private LayoutControlItem itemObjectName;
        private LayoutControlItem itemArm;
        private LabelControl lblArmDesc;
        private LayoutControlItem layoutControlItem2;
        private System.ComponentModel.IContainer components = null;

        public AlarmZoneToolTipControl(MapLocalizationTool mapLocalizationTool) : base(mapLocalizationTool)
        {
            InitializeComponent();
            // Records the height that InitializeComponent produced, so it must run after that
            // call.
            DefaultControlHeight = Height;
        }

        
        protected override void SetControlValues(StatePointerMapElement owner)
        {
            SetStateImages();
            FillText(MapLocalizationTool);
            FitControlToContent();
        }
        public AlarmZoneMapPointerElement Owner => base.Owner as AlarmZoneMapPointerElement;

        private void FillText(MapLocalizationTool localizationMapLocalizationTool)
        {
            // A non-empty CustomText takes precedence; otherwise the zone's Name is shown.
            labelObjectName.Text = !Owner.CustomText.IsNullOrEmpty()
                ? Owner.CustomText
                : Owner.Name;

            // The localized caption gets a colon appended, so a caption "X" is shown as "X:".
            itemArm.Text = localizationMapLocalizationTool.AlarmZoneArmingStateText + ":";
            lblArmDesc.Text = localizationMapLocalizationTool.GetAlarmZoneArmingStateDescription(((IAlarmZoneMapElement)Owner).GetArmStateValue());
        }

        private void SetStateImages()
        {
            // Armed and Disarmed load named SVG images and render them at 16x16, which matches
            // imgArm's maximum size. Unknown uses CreateUnknownImage, and any other value falls
            // back to the "unknown" SVG.
            switch (Owner.GetArmStateValue())
            {
                case AlarmZoneArmingState.Unknown:
                    imgArm.Image = CreateUnknownImage();
                    break;

                case AlarmZoneArmingState.Disarmed:
                    imgArm.Image = CreateImage(ViewServicesCache.SystemImageService.GetSvgSystemImage("alarm_zone_disarm").ToBitmap(new Size(16, 16)));
                    break;

                case AlarmZoneArmingState.Armed:
                    imgArm.Image = CreateImage(ViewServicesCache.SystemImageService.GetSvgSystemImage("alarm_zone_arm").ToBitmap(new Size(16, 16)));
                    break;

                default:
                    imgArm.Image = CreateImage(ViewServicesCache.SystemImageService.GetSvgSystemImage("unknown").ToBitmap(new Size(16, 16)));
                    break;
            }
        }

        private void FitControlToContent()
        {
            var widths = new List<int>();
                            
            widths.Add(TextRenderer.MeasureText(labelObjectName.Text, labelObjectName.Font).Width);
            // The second row's width is the caption, the icon and the description measured side by
            // side.
            widths.Add(TextRenderer.MeasureText(this.itemArm.Text, this.itemArm.AppearanceItemCaption.Font).Width + imgArm.Width + TextRenderer.MeasureText(lblArmDesc.Text, lblArmDesc.Font).Width);

            // Uses the widest row plus 6 pixels, so rows of 120 and 95 give 126. Setting the
            // maximum equal to the minimum pins the size exactly.
            MinimumSize = new Size(widths.Max() + 6, CurrentControlHeight);
            MaximumSize = MinimumSize;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the name label across the top row, with the arm caption and icon and then the
        /// description side by side beneath it.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblArmDesc = new DevExpress.XtraEditors.LabelControl();
            this.imgArm = new DevExpress.XtraEditors.PictureEdit();
            this.labelObjectName = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemArm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgArm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemArm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.Controls.Add(this.lblArmDesc);
            this.layoutControl1.Controls.Add(this.imgArm);
            this.layoutControl1.Controls.Add(this.labelObjectName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(87, 50);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblArmDesc
            // 
            this.lblArmDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblArmDesc.Location = new System.Drawing.Point(50, 26);
            this.lblArmDesc.Name = "lblArmDesc";
            this.lblArmDesc.Size = new System.Drawing.Size(31, 13);
            this.lblArmDesc.StyleController = this.layoutControl1;
            this.lblArmDesc.TabIndex = 13;
            // 
            // imgArm
            // 
            this.imgArm.Location = new System.Drawing.Point(26, 26);
            this.imgArm.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgArm.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgArm.Name = "imgArm";
            this.imgArm.Properties.AllowFocused = false;
            this.imgArm.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgArm.Properties.Appearance.Options.UseBackColor = true;
            this.imgArm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgArm.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgArm.Properties.ShowMenu = false;
            this.imgArm.Size = new System.Drawing.Size(16, 16);
            this.imgArm.StyleController = this.layoutControl1;
            this.imgArm.TabIndex = 5;
            // 
            // labelObjectName
            // 
            this.labelObjectName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelObjectName.Appearance.Options.UseFont = true;
            this.labelObjectName.Appearance.Options.UseTextOptions = true;
            this.labelObjectName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelObjectName.Location = new System.Drawing.Point(7, 7);
            this.labelObjectName.Name = "labelObjectName";
            this.labelObjectName.Size = new System.Drawing.Size(73, 16);
            this.labelObjectName.StyleController = this.layoutControl1;
            this.labelObjectName.TabIndex = 4;
            this.labelObjectName.Text = "Alarm Zone";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectName,
            this.itemArm,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 1;
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(87, 50);
            this.Root.TextVisible = false;
            // 
            // itemObjectName
            // 
            this.itemObjectName.Control = this.labelObjectName;
            this.itemObjectName.Location = new System.Drawing.Point(0, 0);
            this.itemObjectName.Name = "itemObjectName";
            this.itemObjectName.Size = new System.Drawing.Size(79, 22);
            this.itemObjectName.Tag = "";
            this.itemObjectName.TextSize = new System.Drawing.Size(0, 0);
            this.itemObjectName.TextVisible = false;
            // 
            // itemArm
            // 
            this.itemArm.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemArm.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemArm.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemArm.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemArm.Control = this.imgArm;
            this.itemArm.Location = new System.Drawing.Point(0, 22);
            this.itemArm.Name = "itemArm";
            this.itemArm.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemArm.Size = new System.Drawing.Size(44, 20);
            this.itemArm.Text = "Arm";
            this.itemArm.TextSize = new System.Drawing.Size(19, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem2.Control = this.lblArmDesc;
            this.layoutControlItem2.Location = new System.Drawing.Point(44, 22);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(35, 20);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // AlarmZoneToolTipControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AlarmZoneToolTipControl";
            this.Size = new System.Drawing.Size(87, 50);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgArm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemArm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
