/*
 * Shows a tooltip panel for an alarm-system input on the map: one row per input state, each with a
 * localized caption and a colored swatch, plus an optional last-alarm row. SetControlValues is the
 * entry point; it fills swatches, then captions, then the alarm row, and finally fixes the
 * control's size to fit that content. All methods read the element through the Owner property, so
 * the base class must have an owner set before SetControlValues runs. The layout itself is built
 * once by InitializeComponent in the constructor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Map;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Presentation.Components.ToolTips
{
    /// <summary>
    /// The layout items and editors below are paired: each itemX hosts imgX and carries that row's
    /// caption text.
    /// </summary>
    internal class AlarmSystemInputToolTipControl : BaseStateObjectToolTipControl
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PictureEdit imgTamper;
        private DevExpress.XtraEditors.PictureEdit imgViolation;
        private DevExpress.XtraEditors.LabelControl labelObjectName;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectName;
        private DevExpress.XtraLayout.LayoutControlItem itemViolation;
        private DevExpress.XtraLayout.LayoutControlItem itemTamper;
        private DevExpress.XtraEditors.PictureEdit imgFault;
        private DevExpress.XtraEditors.PictureEdit imgBlock;
        private DevExpress.XtraEditors.PictureEdit imgTamperMemory;
        private DevExpress.XtraEditors.PictureEdit imgAlarmMemory;
        private DevExpress.XtraEditors.PictureEdit imgTamperAlarm;
        private DevExpress.XtraEditors.PictureEdit imgAlarm;
        private DevExpress.XtraLayout.LayoutControlItem itemAlarm;
        private DevExpress.XtraLayout.LayoutControlItem itemTamperAlarm;
        private DevExpress.XtraLayout.LayoutControlItem itemAlarmMemory;
        private DevExpress.XtraLayout.LayoutControlItem itemTamperMemory;
        private DevExpress.XtraLayout.LayoutControlItem itemBlock;
        private DevExpress.XtraLayout.LayoutControlItem itemFault;
        private DevExpress.XtraEditors.LabelControl lblLastNotConfirmedAlarm;
        private DevExpress.XtraLayout.LayoutControlItem itemLastNotConfirmedAlarm;
        private DevExpress.XtraLayout.SimpleSeparator separator1;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit imgMasked;
        private DevExpress.XtraEditors.PictureEdit imgMaskedMemory;
        private DevExpress.XtraLayout.LayoutControlItem itemMasked;
        private DevExpress.XtraLayout.LayoutControlItem itemMaskedMemory;
        /// <summary>
        /// The designer layout is built before its height is captured, so DefaultControlHeight
        /// holds the designed height of 250 pixels rather than a default size.
        /// </summary>
        public AlarmSystemInputToolTipControl(MapLocalizationTool mapLocalizationTool) : base(mapLocalizationTool)
        {
            InitializeComponent();
            DefaultControlHeight = this.Height;
        }

        protected override void SetControlValues(StatePointerMapElement owner)
        {
            // The order matters: FitControlToContent runs last because it measures the captions
            // FillText has just written and reads the alarm item's visibility after
            // PrepareAlarmRelatedItems has handled that item.
            SetStateImages();
            FillText();
            PrepareAlarmRelatedItems(itemLastNotConfirmedAlarm, lblLastNotConfirmedAlarm, separator1);
            FitControlToContent();
        }

        /// <summary>
        /// The `as` cast yields null when the base owner is some other element type, so every
        /// method here relies on the owner being an AlarmSystemInputMapPointerElement.
        /// </summary>
        protected AlarmSystemInputMapPointerElement Owner => base.Owner as AlarmSystemInputMapPointerElement;

        private void FillText()
        {
            // A null or empty CustomText falls back to the element's Name, so the header is never
            // left showing the designer placeholder.
            labelObjectName.Text = this.Owner.CustomText.IsNullOrEmpty() ? this.Owner.Name : this.Owner.CustomText;
            // Each caption is taken from the localization tool and given a trailing colon,
            // replacing the English designer text.
            itemViolation.Text = MapLocalizationTool.AlarmSystemInputViolationStateText + ":";
            itemTamper.Text = MapLocalizationTool.AlarmSystemInputTamperStateText + ":";
            itemAlarm.Text = MapLocalizationTool.AlarmSystemInputAlarmStateText + ":";
            itemTamperAlarm.Text = MapLocalizationTool.AlarmSystemInputTamperAlarmStateText + ":";
            itemAlarmMemory.Text = MapLocalizationTool.AlarmSystemInputAlarmMemoryStateText + ":";
            itemTamperMemory.Text = MapLocalizationTool.AlarmSystemInputTamperMemoryStateText + ":";
            itemBlock.Text = MapLocalizationTool.AlarmSystemInputBlockStateText + ":";
            itemFault.Text = MapLocalizationTool.AlarmSystemInputFaultStateText + ":";
            itemMasked.Text = MapLocalizationTool.AlarmSystemInputMaskedStateText + ":";
            itemMaskedMemory.Text = MapLocalizationTool.AlarmSystemInputMaskedMemoryStateText + ":";
        }

        private void SetStateImages()
        {
            // When the states are unknown, one shared image is assigned to all ten swatches
            // instead of ten colored ones.
            if (this.Owner.UnknownAlarmSystemStates)
            {
                Image unknownImage = CreateUnknownImage();
                this.imgViolation.Image = unknownImage;
                this.imgTamper.Image = unknownImage;
                this.imgAlarm.Image = unknownImage;
                this.imgTamperAlarm.Image = unknownImage;
                this.imgAlarmMemory.Image = unknownImage;
                this.imgTamperMemory.Image = unknownImage;
                this.imgBlock.Image = unknownImage;
                this.imgFault.Image = unknownImage;
                this.imgMasked.Image = unknownImage;
                this.imgMaskedMemory.Image = unknownImage;
            }
            else
            {
                // Each argument is a distinct power of two, one bit per row from 1 up to 512, so
                // the row order here matches the row order in the layout.
                this.imgViolation.Image = this.CreateColoredImage(this.Owner.GetCustomOrDefaultColorForState(1));
                this.imgTamper.Image = this.CreateColoredImage(this.Owner.GetCustomOrDefaultColorForState(2));
                this.imgAlarm.Image = this.CreateColoredImage(this.Owner.GetCustomOrDefaultColorForState(4));
                this.imgTamperAlarm.Image = this.CreateColoredImage(this.Owner.GetCustomOrDefaultColorForState(8));
                this.imgAlarmMemory.Image = this.CreateColoredImage(this.Owner.GetCustomOrDefaultColorForState(16));
                this.imgTamperMemory.Image = this.CreateColoredImage(this.Owner.GetCustomOrDefaultColorForState(32));
                this.imgBlock.Image = this.CreateColoredImage(this.Owner.GetCustomOrDefaultColorForState(64));
                this.imgFault.Image = this.CreateColoredImage(this.Owner.GetCustomOrDefaultColorForState(128));
                this.imgMasked.Image = this.CreateColoredImage(this.Owner.GetCustomOrDefaultColorForState(256));
                this.imgMaskedMemory.Image = this.CreateColoredImage(this.Owner.GetCustomOrDefaultColorForState(512));
            }
        }

        /// <summary>
        /// The width is the widest row plus a 6-pixel margin; for example, a 90-pixel name beside
        /// captions of 70 pixels plus a 16-pixel swatch (86) gives a width of 96.
        /// </summary>
        private void FitControlToContent()
        {
            List<int> applicableSizes = new List<int>();
            applicableSizes.Add(TextRenderer.MeasureText(labelObjectName.Text, labelObjectName.Font).Width);
            // A state row's width is its caption text plus its swatch image, since both sit on the
            // same line.
            applicableSizes.Add(TextRenderer.MeasureText(itemViolation.Text, itemViolation.AppearanceItemCaption.Font).Width + imgViolation.Width);
            applicableSizes.Add(TextRenderer.MeasureText(itemTamper.Text, itemTamper.AppearanceItemCaption.Font).Width + imgTamper.Width);
            applicableSizes.Add(TextRenderer.MeasureText(itemAlarm.Text, itemAlarm.AppearanceItemCaption.Font).Width + imgAlarm.Width);
            applicableSizes.Add(TextRenderer.MeasureText(itemTamperAlarm.Text, itemTamperAlarm.AppearanceItemCaption.Font).Width + imgTamperAlarm.Width);
            applicableSizes.Add(TextRenderer.MeasureText(itemAlarmMemory.Text, itemAlarmMemory.AppearanceItemCaption.Font).Width + imgAlarmMemory.Width);
            applicableSizes.Add(TextRenderer.MeasureText(itemTamperMemory.Text, itemTamperMemory.AppearanceItemCaption.Font).Width + imgTamperMemory.Width);
            applicableSizes.Add(TextRenderer.MeasureText(itemBlock.Text, itemBlock.AppearanceItemCaption.Font).Width + imgBlock.Width);
            applicableSizes.Add(TextRenderer.MeasureText(itemFault.Text, itemFault.AppearanceItemCaption.Font).Width + imgFault.Width);
            applicableSizes.Add(TextRenderer.MeasureText(itemMasked.Text, itemMasked.AppearanceItemCaption.Font).Width + imgMasked.Width);
            applicableSizes.Add(TextRenderer.MeasureText(itemMaskedMemory.Text, itemMaskedMemory.AppearanceItemCaption.Font).Width + imgMaskedMemory.Width);
            // The alarm row only counts while it is visible, with 6 pixels added between its
            // caption and its label.
            if (IsAlarmInfoVisible())
                applicableSizes.Add(this.MeasureTextWidth(itemLastNotConfirmedAlarm) + this.MeasureTextWidth(lblLastNotConfirmedAlarm) + 6);
            // Setting MaximumSize equal to MinimumSize fixes the control at exactly this size,
            // even though AutoSize is on.
            this.MinimumSize = new Size(applicableSizes.Max() + 6, CurrentControlHeight);
            this.MaximumSize = this.MinimumSize;
        }
        private bool IsAlarmInfoVisible()
        {
            // Only LayoutVisibility.Always counts as visible; any other visibility value keeps the
            // alarm row out of the width calculation.
            return this.itemLastNotConfirmedAlarm.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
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
        /// Builds a single borderless column of thirteen layout items: the name header, ten state
        /// rows placed 20 pixels apart starting at y 22, then a separator at 222 with the alarm row
        /// directly beneath it at 223. The caption texts set here are placeholders that FillText
        /// overwrites at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.lblLastNotConfirmedAlarm = new DevExpress.XtraEditors.LabelControl();
            this.imgFault = new DevExpress.XtraEditors.PictureEdit();
            this.imgBlock = new DevExpress.XtraEditors.PictureEdit();
            this.imgTamperMemory = new DevExpress.XtraEditors.PictureEdit();
            this.imgAlarmMemory = new DevExpress.XtraEditors.PictureEdit();
            this.imgTamperAlarm = new DevExpress.XtraEditors.PictureEdit();
            this.imgAlarm = new DevExpress.XtraEditors.PictureEdit();
            this.imgTamper = new DevExpress.XtraEditors.PictureEdit();
            this.imgViolation = new DevExpress.XtraEditors.PictureEdit();
            this.labelObjectName = new DevExpress.XtraEditors.LabelControl();
            this.imgMasked = new DevExpress.XtraEditors.PictureEdit();
            this.imgMaskedMemory = new DevExpress.XtraEditors.PictureEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemViolation = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTamper = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTamperAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlarmMemory = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTamperMemory = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBlock = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFault = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLastNotConfirmedAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.separator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.itemMasked = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMaskedMemory = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTamperMemory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAlarmMemory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTamperAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTamper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgViolation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMasked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMaskedMemory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemViolation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTamper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTamperAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarmMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTamperMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastNotConfirmedAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMasked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaskedMemory)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.Controls.Add(this.lblLastNotConfirmedAlarm);
            this.layoutControl1.Controls.Add(this.imgFault);
            this.layoutControl1.Controls.Add(this.imgBlock);
            this.layoutControl1.Controls.Add(this.imgTamperMemory);
            this.layoutControl1.Controls.Add(this.imgAlarmMemory);
            this.layoutControl1.Controls.Add(this.imgTamperAlarm);
            this.layoutControl1.Controls.Add(this.imgAlarm);
            this.layoutControl1.Controls.Add(this.imgTamper);
            this.layoutControl1.Controls.Add(this.imgViolation);
            this.layoutControl1.Controls.Add(this.labelObjectName);
            this.layoutControl1.Controls.Add(this.imgMasked);
            this.layoutControl1.Controls.Add(this.imgMaskedMemory);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(110, 250);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblLastNotConfirmedAlarm
            // 
            this.lblLastNotConfirmedAlarm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblLastNotConfirmedAlarm.Location = new System.Drawing.Point(39, 230);
            this.lblLastNotConfirmedAlarm.Name = "lblLastNotConfirmedAlarm";
            this.lblLastNotConfirmedAlarm.Size = new System.Drawing.Size(22, 13);
            this.lblLastNotConfirmedAlarm.StyleController = this.layoutControl1;
            this.lblLastNotConfirmedAlarm.TabIndex = 13;
            this.lblLastNotConfirmedAlarm.Text = "desc";
            // 
            // imgFault
            // 
            this.imgFault.Location = new System.Drawing.Point(84, 166);
            this.imgFault.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgFault.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgFault.Name = "imgFault";
            this.imgFault.Properties.AllowFocused = false;
            this.imgFault.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgFault.Properties.Appearance.Options.UseBackColor = true;
            this.imgFault.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgFault.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgFault.Properties.ShowMenu = false;
            this.imgFault.Size = new System.Drawing.Size(16, 16);
            this.imgFault.StyleController = this.layoutControl1;
            this.imgFault.TabIndex = 12;
            // 
            // imgBlock
            // 
            this.imgBlock.Location = new System.Drawing.Point(84, 146);
            this.imgBlock.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgBlock.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgBlock.Name = "imgBlock";
            this.imgBlock.Properties.AllowFocused = false;
            this.imgBlock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgBlock.Properties.Appearance.Options.UseBackColor = true;
            this.imgBlock.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgBlock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgBlock.Properties.ShowMenu = false;
            this.imgBlock.Size = new System.Drawing.Size(16, 16);
            this.imgBlock.StyleController = this.layoutControl1;
            this.imgBlock.TabIndex = 11;
            // 
            // imgTamperMemory
            // 
            this.imgTamperMemory.Location = new System.Drawing.Point(84, 126);
            this.imgTamperMemory.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgTamperMemory.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgTamperMemory.Name = "imgTamperMemory";
            this.imgTamperMemory.Properties.AllowFocused = false;
            this.imgTamperMemory.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgTamperMemory.Properties.Appearance.Options.UseBackColor = true;
            this.imgTamperMemory.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgTamperMemory.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgTamperMemory.Properties.ShowMenu = false;
            this.imgTamperMemory.Size = new System.Drawing.Size(16, 16);
            this.imgTamperMemory.StyleController = this.layoutControl1;
            this.imgTamperMemory.TabIndex = 10;
            // 
            // imgAlarmMemory
            // 
            this.imgAlarmMemory.Location = new System.Drawing.Point(84, 106);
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
            this.imgAlarmMemory.TabIndex = 9;
            // 
            // imgTamperAlarm
            // 
            this.imgTamperAlarm.Location = new System.Drawing.Point(84, 86);
            this.imgTamperAlarm.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgTamperAlarm.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgTamperAlarm.Name = "imgTamperAlarm";
            this.imgTamperAlarm.Properties.AllowFocused = false;
            this.imgTamperAlarm.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgTamperAlarm.Properties.Appearance.Options.UseBackColor = true;
            this.imgTamperAlarm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgTamperAlarm.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgTamperAlarm.Properties.ShowMenu = false;
            this.imgTamperAlarm.Size = new System.Drawing.Size(16, 16);
            this.imgTamperAlarm.StyleController = this.layoutControl1;
            this.imgTamperAlarm.TabIndex = 8;
            // 
            // imgAlarm
            // 
            this.imgAlarm.Location = new System.Drawing.Point(84, 66);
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
            this.imgAlarm.TabIndex = 7;
            // 
            // imgTamper
            // 
            this.imgTamper.Location = new System.Drawing.Point(84, 46);
            this.imgTamper.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgTamper.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgTamper.Name = "imgTamper";
            this.imgTamper.Properties.AllowFocused = false;
            this.imgTamper.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgTamper.Properties.Appearance.Options.UseBackColor = true;
            this.imgTamper.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgTamper.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgTamper.Properties.ShowMenu = false;
            this.imgTamper.Size = new System.Drawing.Size(16, 16);
            this.imgTamper.StyleController = this.layoutControl1;
            this.imgTamper.TabIndex = 6;
            // 
            // imgViolation
            // 
            this.imgViolation.Location = new System.Drawing.Point(84, 26);
            this.imgViolation.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgViolation.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgViolation.Name = "imgViolation";
            this.imgViolation.Properties.AllowFocused = false;
            this.imgViolation.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgViolation.Properties.Appearance.Options.UseBackColor = true;
            this.imgViolation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgViolation.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgViolation.Properties.ShowMenu = false;
            this.imgViolation.Size = new System.Drawing.Size(16, 16);
            this.imgViolation.StyleController = this.layoutControl1;
            this.imgViolation.TabIndex = 5;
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
            this.labelObjectName.Text = "ASI";
            // 
            // imgMasked
            // 
            this.imgMasked.Location = new System.Drawing.Point(84, 186);
            this.imgMasked.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgMasked.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgMasked.Name = "imgMasked";
            this.imgMasked.Properties.AllowFocused = false;
            this.imgMasked.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgMasked.Properties.Appearance.Options.UseBackColor = true;
            this.imgMasked.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgMasked.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgMasked.Properties.ShowMenu = false;
            this.imgMasked.Size = new System.Drawing.Size(16, 16);
            this.imgMasked.StyleController = this.layoutControl1;
            this.imgMasked.TabIndex = 12;
            // 
            // imgMaskedMemory
            // 
            this.imgMaskedMemory.Location = new System.Drawing.Point(84, 206);
            this.imgMaskedMemory.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgMaskedMemory.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgMaskedMemory.Name = "imgMaskedMemory";
            this.imgMaskedMemory.Properties.AllowFocused = false;
            this.imgMaskedMemory.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgMaskedMemory.Properties.Appearance.Options.UseBackColor = true;
            this.imgMaskedMemory.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgMaskedMemory.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgMaskedMemory.Properties.ShowMenu = false;
            this.imgMaskedMemory.Size = new System.Drawing.Size(16, 16);
            this.imgMaskedMemory.StyleController = this.layoutControl1;
            this.imgMaskedMemory.TabIndex = 12;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectName,
            this.itemViolation,
            this.itemTamper,
            this.itemAlarm,
            this.itemTamperAlarm,
            this.itemAlarmMemory,
            this.itemTamperMemory,
            this.itemBlock,
            this.itemFault,
            this.itemLastNotConfirmedAlarm,
            this.separator1,
            this.itemMasked,
            this.itemMaskedMemory});
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 1;
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(110, 250);
            this.Root.TextVisible = false;
            // 
            // itemObjectName
            // 
            this.itemObjectName.Control = this.labelObjectName;
            this.itemObjectName.Location = new System.Drawing.Point(0, 0);
            this.itemObjectName.Name = "itemObjectName";
            this.itemObjectName.Size = new System.Drawing.Size(102, 22);
            this.itemObjectName.Tag = "";
            this.itemObjectName.TextSize = new System.Drawing.Size(0, 0);
            this.itemObjectName.TextVisible = false;
            // 
            // itemViolation
            // 
            this.itemViolation.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemViolation.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemViolation.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemViolation.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemViolation.Control = this.imgViolation;
            this.itemViolation.Location = new System.Drawing.Point(0, 22);
            this.itemViolation.Name = "itemViolation";
            this.itemViolation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemViolation.Size = new System.Drawing.Size(102, 20);
            this.itemViolation.Text = "Violation";
            this.itemViolation.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemTamper
            // 
            this.itemTamper.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemTamper.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemTamper.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemTamper.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemTamper.Control = this.imgTamper;
            this.itemTamper.Location = new System.Drawing.Point(0, 42);
            this.itemTamper.Name = "itemTamper";
            this.itemTamper.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemTamper.Size = new System.Drawing.Size(102, 20);
            this.itemTamper.Text = "Tamper";
            this.itemTamper.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemAlarm
            // 
            this.itemAlarm.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemAlarm.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemAlarm.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemAlarm.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemAlarm.Control = this.imgAlarm;
            this.itemAlarm.Location = new System.Drawing.Point(0, 62);
            this.itemAlarm.Name = "itemAlarm";
            this.itemAlarm.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemAlarm.Size = new System.Drawing.Size(102, 20);
            this.itemAlarm.Text = "Alarm";
            this.itemAlarm.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemTamperAlarm
            // 
            this.itemTamperAlarm.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemTamperAlarm.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemTamperAlarm.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemTamperAlarm.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemTamperAlarm.Control = this.imgTamperAlarm;
            this.itemTamperAlarm.Location = new System.Drawing.Point(0, 82);
            this.itemTamperAlarm.Name = "itemTamperAlarm";
            this.itemTamperAlarm.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemTamperAlarm.Size = new System.Drawing.Size(102, 20);
            this.itemTamperAlarm.Text = "Tamper Alarm";
            this.itemTamperAlarm.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemAlarmMemory
            // 
            this.itemAlarmMemory.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemAlarmMemory.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemAlarmMemory.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemAlarmMemory.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemAlarmMemory.Control = this.imgAlarmMemory;
            this.itemAlarmMemory.Location = new System.Drawing.Point(0, 102);
            this.itemAlarmMemory.Name = "itemAlarmMemory";
            this.itemAlarmMemory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemAlarmMemory.Size = new System.Drawing.Size(102, 20);
            this.itemAlarmMemory.Text = "Alarm Memory";
            this.itemAlarmMemory.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemTamperMemory
            // 
            this.itemTamperMemory.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemTamperMemory.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemTamperMemory.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemTamperMemory.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemTamperMemory.Control = this.imgTamperMemory;
            this.itemTamperMemory.Location = new System.Drawing.Point(0, 122);
            this.itemTamperMemory.Name = "itemTamperMemory";
            this.itemTamperMemory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemTamperMemory.Size = new System.Drawing.Size(102, 20);
            this.itemTamperMemory.Text = "Tamper Memory";
            this.itemTamperMemory.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemBlock
            // 
            this.itemBlock.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemBlock.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemBlock.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemBlock.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemBlock.Control = this.imgBlock;
            this.itemBlock.Location = new System.Drawing.Point(0, 142);
            this.itemBlock.Name = "itemBlock";
            this.itemBlock.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemBlock.Size = new System.Drawing.Size(102, 20);
            this.itemBlock.Text = "Block";
            this.itemBlock.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemFault
            // 
            this.itemFault.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemFault.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemFault.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemFault.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemFault.Control = this.imgFault;
            this.itemFault.Location = new System.Drawing.Point(0, 162);
            this.itemFault.Name = "itemFault";
            this.itemFault.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemFault.Size = new System.Drawing.Size(102, 20);
            this.itemFault.Text = "Fault";
            this.itemFault.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemLastNotConfirmedAlarm
            // 
            this.itemLastNotConfirmedAlarm.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemLastNotConfirmedAlarm.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemLastNotConfirmedAlarm.Control = this.lblLastNotConfirmedAlarm;
            this.itemLastNotConfirmedAlarm.Location = new System.Drawing.Point(0, 223);
            this.itemLastNotConfirmedAlarm.Name = "itemLastNotConfirmedAlarm";
            this.itemLastNotConfirmedAlarm.Size = new System.Drawing.Size(102, 19);
            this.itemLastNotConfirmedAlarm.Text = "Alarm";
            this.itemLastNotConfirmedAlarm.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemLastNotConfirmedAlarm.TextSize = new System.Drawing.Size(27, 13);
            this.itemLastNotConfirmedAlarm.TextToControlDistance = 5;
            // 
            // separator1
            // 
            this.separator1.AllowHotTrack = false;
            this.separator1.Location = new System.Drawing.Point(0, 222);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(102, 1);
            // 
            // itemMasked
            // 
            this.itemMasked.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemMasked.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemMasked.Control = this.imgMasked;
            this.itemMasked.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemMasked.CustomizationFormText = "Masked";
            this.itemMasked.Location = new System.Drawing.Point(0, 182);
            this.itemMasked.Name = "itemMasked";
            this.itemMasked.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemMasked.Size = new System.Drawing.Size(102, 20);
            this.itemMasked.Text = "Masked";
            this.itemMasked.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemMaskedMemory
            // 
            this.itemMaskedMemory.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemMaskedMemory.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemMaskedMemory.Control = this.imgMaskedMemory;
            this.itemMaskedMemory.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemMaskedMemory.CustomizationFormText = "Masked Memory";
            this.itemMaskedMemory.Location = new System.Drawing.Point(0, 202);
            this.itemMaskedMemory.Name = "itemMaskedMemory";
            this.itemMaskedMemory.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemMaskedMemory.Size = new System.Drawing.Size(102, 20);
            this.itemMaskedMemory.Text = "Masked Memory";
            this.itemMaskedMemory.TextSize = new System.Drawing.Size(77, 13);
            // 
            // AlarmSystemInputToolTipControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AlarmSystemInputToolTipControl";
            this.Size = new System.Drawing.Size(110, 250);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgFault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTamperMemory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAlarmMemory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTamperAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTamper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgViolation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMasked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMaskedMemory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemViolation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTamper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTamperAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlarmMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTamperMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastNotConfirmedAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMasked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMaskedMemory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
