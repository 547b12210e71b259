/*
 * Fills and sizes the tooltip for an alarm system zone on the map. It shows the zone name, three
 * state icons (arm, alarm and alarm memory) and an optional row for the last unconfirmed alarm.
 * The base calls SetControlValues, which sets the icons, then the captions, then has the base
 * prepare the alarm row, and last fixes the control size to the widest measured row. Every helper
 * reads Owner, the base owner cast to the zone element.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CMainModule = Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Presentation.Components.ToolTips
{
    internal class AlarmSystemZoneToolTipControl : BaseStateObjectToolTipControl
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private PictureEdit imgAlarm;
        private PictureEdit imgArm;
        private LabelControl labelObjectName;
        private LayoutControlItem itemObjectName;
        private LayoutControlItem itemArm;
        private LayoutControlItem itemAlarm;
        private PictureEdit imgAlarmMemory;
        private LayoutControlItem itemAlarmMemory;
        private LabelControl lblLastNotConfirmedAlarm;
        private LayoutControlItem itemLastNotConfirmedAlarm;
        private SimpleSeparator separator1;
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public AlarmSystemZoneToolTipControl(MapLocalizationTool mapLocalizationTool)
            :base(mapLocalizationTool)
        {
            InitializeComponent();
            // Captured right after InitializeComponent, so it holds the designer height of 110
            // before any content-driven resizing.
            DefaultControlHeight = Height;
        }

        #endregion

        #region Overrided methods

        /// <summary>
        /// FitControlToContent must run last. It measures the captions set by FillText and checks
        /// the visibility that PrepareAlarmRelatedItems decides for the alarm row.
        /// </summary>
        protected override void SetControlValues(StatePointerMapElement owner)
        {
            SetStateImages();
            FillText();
            PrepareAlarmRelatedItems(itemLastNotConfirmedAlarm, lblLastNotConfirmedAlarm, separator1);
            FitControlToContent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The `as` cast yields null when the base owner is not a zone element. The helpers
        /// dereference it directly, so they rely on a zone owner being set.
        /// </summary>
        public AlarmSystemZoneMapPointerElement Owner => base.Owner as AlarmSystemZoneMapPointerElement;

        #endregion

        #region Private methods

        private void FillText()
        {
            // A non-empty custom text takes precedence; otherwise the element name is shown.
            labelObjectName.Text = Owner.CustomText.IsNullOrEmpty() ? Owner.Name : Owner.CustomText;
            itemArm.Text = $@"{MapLocalizationTool.AlarmSystemZoneArmStateText}:";
            itemAlarm.Text = $@"{MapLocalizationTool.AlarmSystemZoneAlarmStateText}:";
            itemAlarmMemory.Text = $@"{MapLocalizationTool.AlarmSystemZoneAlarmMemoryStateText}:";
        }

        private void SetStateImages()
        {
            SetArmStateImage();
            SetAlarmStateImage();
            SetAlarmMemoryStateImage();
        }

        /// <summary>
        /// Yes paints a swatch in the owner's custom or default color for the given zone state,
        /// looked up by its int value. Any other value, No included, gives a transparent swatch.
        /// Callers route Unknown to the unknown image before reaching here.
        /// </summary>
        private Image CreateStateColoredImage(CMainModule.AlarmSystemZoneState stateValue, BooleanObjectState isStateActive)
        {     
            if (isStateActive == BooleanObjectState.Yes)
                return CreateColoredImage(Owner.GetCustomOrDefaultColorForState((int)stateValue));
            else
                return CreateColoredImage(Color.Transparent);
        }

        /// <summary>
        /// The width is the largest row width plus 6. Each caption row adds its icon width (16 from
        /// the designer). For example, with a name of 70 and captions of 60, 40 and 85, the rows
        /// are 70, 76, 56 and 101, so the width becomes 107. Setting MaximumSize equal to
        /// MinimumSize pins the control to exactly that size.
        /// </summary>
        private void FitControlToContent()
        {
            var totalWidths = new List<int>();

            totalWidths.Add(TextRenderer.MeasureText(labelObjectName.Text, labelObjectName.Font).Width);
            totalWidths.Add(TextRenderer.MeasureText(itemArm.Text, itemArm.AppearanceItemCaption.Font).Width + imgArm.Width);
            totalWidths.Add(TextRenderer.MeasureText(itemAlarm.Text, itemAlarm.AppearanceItemCaption.Font).Width + imgAlarm.Width);
            totalWidths.Add(TextRenderer.MeasureText(itemAlarmMemory.Text, itemAlarmMemory.AppearanceItemCaption.Font).Width + imgAlarmMemory.Width);

            if (IsAlarmInfoVisible())
                totalWidths.Add(MeasureTextWidth(itemLastNotConfirmedAlarm) + MeasureTextWidth(lblLastNotConfirmedAlarm) + 6);

            MinimumSize = new Size(totalWidths.Max() + 6, CurrentControlHeight);
            MaximumSize = MinimumSize;
        }

        private bool IsAlarmInfoVisible()
        {
            // Only LayoutVisibility.Always counts as visible. Any other value leaves the alarm row
            // out of the width calculation.
            return itemLastNotConfirmedAlarm.Visibility == LayoutVisibility.Always;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal and only when it
            // exists.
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblLastNotConfirmedAlarm = new DevExpress.XtraEditors.LabelControl();
            this.imgAlarmMemory = new DevExpress.XtraEditors.PictureEdit();
            this.imgAlarm = new DevExpress.XtraEditors.PictureEdit();
            this.imgArm = new DevExpress.XtraEditors.PictureEdit();
            this.labelObjectName = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemArm = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlarmMemory = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLastNotConfirmedAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.separator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAlarmMemory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgArm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemArm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarmMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastNotConfirmedAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.Controls.Add(this.lblLastNotConfirmedAlarm);
            this.layoutControl1.Controls.Add(this.imgAlarmMemory);
            this.layoutControl1.Controls.Add(this.imgAlarm);
            this.layoutControl1.Controls.Add(this.imgArm);
            this.layoutControl1.Controls.Add(this.labelObjectName);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(101, 110);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.lblLastNotConfirmedAlarm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLastNotConfirmedAlarm.Location = new System.Drawing.Point(39, 90);
            this.lblLastNotConfirmedAlarm.Name = "lblLastNotConfirmedAlarm";
            this.lblLastNotConfirmedAlarm.Size = new System.Drawing.Size(22, 13);
            this.lblLastNotConfirmedAlarm.StyleController = this.layoutControl1;
            this.lblLastNotConfirmedAlarm.TabIndex = 8;
            this.lblLastNotConfirmedAlarm.Text = "desc";
            // 
            // imgAlarmMemory
            // 
            this.imgAlarmMemory.Location = new System.Drawing.Point(75, 66);
            this.imgAlarmMemory.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgAlarmMemory.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgAlarmMemory.Name = "imgAlarmMemory";
            this.imgAlarmMemory.Properties.AllowFocused = false;
            this.imgAlarmMemory.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgAlarmMemory.Properties.Appearance.Options.UseBackColor = true;
            this.imgAlarmMemory.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgAlarmMemory.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgAlarmMemory.Properties.ShowMenu = false;
            this.imgAlarmMemory.Size = new System.Drawing.Size(16, 16);
            this.imgAlarmMemory.StyleController = this.layoutControl1;
            this.imgAlarmMemory.TabIndex = 7;
            // 
            // imgAlarm
            // 
            this.imgAlarm.Location = new System.Drawing.Point(75, 46);
            this.imgAlarm.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgAlarm.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgAlarm.Name = "imgAlarm";
            this.imgAlarm.Properties.AllowFocused = false;
            this.imgAlarm.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgAlarm.Properties.Appearance.Options.UseBackColor = true;
            this.imgAlarm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgAlarm.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgAlarm.Properties.ShowMenu = false;
            this.imgAlarm.Size = new System.Drawing.Size(16, 16);
            this.imgAlarm.StyleController = this.layoutControl1;
            this.imgAlarm.TabIndex = 6;
            // 
            // imgArm
            // 
            this.imgArm.Location = new System.Drawing.Point(75, 26);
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
            this.labelObjectName.Size = new System.Drawing.Size(24, 16);
            this.labelObjectName.StyleController = this.layoutControl1;
            this.labelObjectName.TabIndex = 4;
            this.labelObjectName.Text = "ALZ";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectName,
            this.itemArm,
            this.itemAlarm,
            this.itemAlarmMemory,
            this.itemLastNotConfirmedAlarm,
            this.separator1});
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 1;
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(101, 110);
            this.Root.TextVisible = false;
            // 
            // itemObjectName
            // 
            this.itemObjectName.Control = this.labelObjectName;
            this.itemObjectName.Location = new System.Drawing.Point(0, 0);
            this.itemObjectName.Name = "itemObjectName";
            this.itemObjectName.Size = new System.Drawing.Size(93, 22);
            this.itemObjectName.Tag = "";
            this.itemObjectName.TextSize = new System.Drawing.Size(0, 0);
            this.itemObjectName.TextVisible = false;
            // 
            // itemArm
            // 
            this.itemArm.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemArm.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.itemArm.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemArm.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemArm.Control = this.imgArm;
            this.itemArm.Location = new System.Drawing.Point(0, 22);
            this.itemArm.Name = "itemArm";
            this.itemArm.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemArm.Size = new System.Drawing.Size(93, 20);
            this.itemArm.Text = "Zone Arm";
            this.itemArm.TextSize = new System.Drawing.Size(68, 13);
            // 
            // itemAlarm
            // 
            itemAlarm.AppearanceItemCaption.Options.UseTextOptions = true;
            itemAlarm.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.itemAlarm.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemAlarm.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemAlarm.Control = this.imgAlarm;
            this.itemAlarm.Location = new System.Drawing.Point(0, 42);
            this.itemAlarm.Name = "itemAlarm";
            this.itemAlarm.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemAlarm.Size = new System.Drawing.Size(93, 20);
            this.itemAlarm.Text = "Alarm";
            this.itemAlarm.TextSize = new System.Drawing.Size(68, 13);
            // 
            // itemAlarmMemory
            // 
            itemAlarmMemory.AppearanceItemCaption.Options.UseTextOptions = true;
            itemAlarmMemory.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.itemAlarmMemory.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemAlarmMemory.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemAlarmMemory.Control = this.imgAlarmMemory;
            this.itemAlarmMemory.Location = new System.Drawing.Point(0, 62);
            this.itemAlarmMemory.Name = "itemAlarmMemory";
            this.itemAlarmMemory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemAlarmMemory.Size = new System.Drawing.Size(93, 20);
            this.itemAlarmMemory.Text = "Alarm Memory";
            this.itemAlarmMemory.TextSize = new System.Drawing.Size(68, 13);
            // 
            // itemLastNotConfirmedAlarm
            // 
            this.itemLastNotConfirmedAlarm.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemLastNotConfirmedAlarm.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemLastNotConfirmedAlarm.Control = this.lblLastNotConfirmedAlarm;
            this.itemLastNotConfirmedAlarm.Location = new System.Drawing.Point(0, 83);
            this.itemLastNotConfirmedAlarm.Name = "itemLastNotConfirmedAlarm";
            this.itemLastNotConfirmedAlarm.Size = new System.Drawing.Size(93, 19);
            this.itemLastNotConfirmedAlarm.Text = "Alarm";
            this.itemLastNotConfirmedAlarm.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemLastNotConfirmedAlarm.TextSize = new System.Drawing.Size(27, 13);
            this.itemLastNotConfirmedAlarm.TextToControlDistance = 5;
            // 
            // separator1
            //
            this.separator1.AllowHotTrack = false;
            this.separator1.Location = new System.Drawing.Point(0, 82);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(93, 1);
            // 
            // AlarmSystemZoneToolTipControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AlarmSystemZoneToolTipControl";
            this.Size = new System.Drawing.Size(101, 110);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgAlarmMemory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgArm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemArm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarmMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastNotConfirmedAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void SetArmStateImage()
        {
            // Unknown shows the shared unknown image. Arm, Disarm and Delayed each render an SVG
            // system image at 16×16, which matches the picture edit's maximum size. Any value
            // outside these cases leaves the current image unchanged.
            switch (Owner.GetAlarmSystemZoneArmState())
            {
                case Dratara.Racs.Domain.MainModule.Entities.AlarmSystemZoneArmState.Unknown:
                    imgArm.Image = CreateUnknownImage();
                    break;
                case Dratara.Racs.Domain.MainModule.Entities.AlarmSystemZoneArmState.Arm:
                    imgArm.Image = CreateImage(ViewServicesCache.SystemImageService.GetSvgSystemImage("alarm_zone_arm").ToBitmap(new System.Drawing.Size(16, 16), null));
                    break;
                case Dratara.Racs.Domain.MainModule.Entities.AlarmSystemZoneArmState.Disarm:
                    imgArm.Image = CreateImage(ViewServicesCache.SystemImageService.GetSvgSystemImage("alarm_zone_disarm").ToBitmap(new System.Drawing.Size(16, 16), null));
                    break;
                case Dratara.Racs.Domain.MainModule.Entities.AlarmSystemZoneArmState.Delayed:
                    imgArm.Image = CreateImage(ViewServicesCache.SystemImageService.GetSvgSystemImage("alarm_zone_exit_time").ToBitmap(new System.Drawing.Size(16, 16), null));
                    break;
            }
        }

        private void SetAlarmStateImage()
        {
            // Unknown gets the unknown image. Yes and No go through CreateStateColoredImage with
            // the Alarm state as the color key.
            if (Owner.GetAlarmSystemZoneAlarmState() == BooleanObjectState.Unknown)
                imgAlarm.Image = CreateUnknownImage();
            else
                imgAlarm.Image = CreateStateColoredImage(CMainModule.AlarmSystemZoneState.Alarm, Owner.GetAlarmSystemZoneAlarmState());
        }

        private void SetAlarmMemoryStateImage()
        {
            // Follows the same pattern as the alarm icon, but keys the color by AlarmMemory and
            // reads the alarm memory state.
            if (Owner.GetAlarmSystemZoneAlarmMemoryState() == BooleanObjectState.Unknown)
                imgAlarmMemory.Image = CreateUnknownImage();
            else
                imgAlarmMemory.Image = CreateStateColoredImage(CMainModule.AlarmSystemZoneState.AlarmMemory, Owner.GetAlarmSystemZoneAlarmMemoryState());
        }
    }
}
