/*
 * Shows a map tooltip for a fire-protection object: its display name, a state image with a state
 * caption and description, an optional vendor message and alarm details. SetControlValues fills
 * the parts in a fixed order and ends with FitControlToContent. That step must come last because
 * it measures the texts set earlier and reads the alarm row visibility that
 * PrepareAlarmRelatedItems sets. Subclasses supply GetOwnerState, which decides whether the
 * generic unknown image is used. Owner is cast to IFireProtectionSystemMapElement, so it must
 * implement that interface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.Components.ToolTips
{
    internal abstract class BaseFireProtectionSystemObjectToolTipControl : BaseStateObjectToolTipControl
    {
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private PictureEdit imgState;
        private LabelControl labelObjectName;
        private LayoutControlItem itemObjectName;
        private LayoutControlItem itemState;
        private LabelControl lblStateDesc;
        private LayoutControlItem layoutControlItem2;
        private LabelControl lblLastNotConfirmedAlarm;
        private LayoutControlItem itemLastNotConfirmedAlarm;
        private SimpleSeparator separator1;
        private LabelControl lblVendorMessage;
        private LayoutControlItem itemVendorMessage;

        protected BaseFireProtectionSystemObjectToolTipControl(MapLocalizationTool mapLocalizationTool) : base(mapLocalizationTool)
        {
            InitializeComponent();

            // Read after InitializeComponent, so the baseline is the designer height of 89.
            DefaultControlHeight = Height;
        }

        protected override void SetControlValues(StatePointerMapElement owner)
        {
            SetStateImages();

            SetStateColor();

            FillText(MapLocalizationTool);

            // Sets the alarm row's visibility, which IsAlarmInfoVisible reads during the size
            // fitting that follows, so this call must stay before FitControlToContent.
            PrepareAlarmRelatedItems(itemLastNotConfirmedAlarm, lblLastNotConfirmedAlarm, separator1);

            FitControlToContent();
        }
        private void FillText(MapLocalizationTool localizationMapLocalizationTool)
        {
            // A non-empty custom text takes priority over the element name.
            labelObjectName.Text = !Owner.CustomText.IsNullOrEmpty() ? Owner.CustomText : Owner.Name;

            // Throws InvalidCastException if the owner does not implement this interface.
            var fireProtectionSystemObject = (IFireProtectionSystemMapElement)Owner;

            lblVendorMessage.Text = fireProtectionSystemObject.GetVendorMessage();

            itemState.Text = localizationMapLocalizationTool.StateText + @":";

            lblStateDesc.Text = localizationMapLocalizationTool.GetFireProtectionSystemObjectStateDescription(fireProtectionSystemObject.GetState());
        }
        private void SetStateImages()
        {
            // The Unknown state gets its own image; every other state gets an image filled with
            // the owner's custom or default color for its current state.
            if (GetOwnerState() == FireProtectionSystemObjectState.Unknown)
                imgState.Image = CreateUnknownImage();
            else
                imgState.Image = CreateColoredImage(Owner.GetCustomOrDefaultColorForCurrentState());
        }
        private void SetStateColor()
        {
            var fireProtectionSystemObject = (IFireProtectionSystemMapElement)Owner;
            var currentState = fireProtectionSystemObject.GetState();

            // The color comes from the system color table keyed by the enum type and the state's
            // integer value, taken from GetState rather than GetOwnerState.
            var color = ViewServicesCache.SystemColorService.GetColorForEnum(typeof(FireProtectionSystemObjectState), (int)currentState);

            lblVendorMessage.ForeColor = color;
        }

        protected abstract FireProtectionSystemObjectState GetOwnerState();

        private void FitControlToContent()
        {
            // The final width is the widest of all visible rows; the state row adds its caption,
            // image and description widths together.
            var textWidths = new List<int> {TextRenderer.MeasureText(labelObjectName.Text, labelObjectName.Font).Width};
            var heightOffset = 0;

            textWidths.Add(TextRenderer.MeasureText(itemState.Text, itemState.AppearanceItemCaption.Font).Width + imgState.Width + TextRenderer.MeasureText(lblStateDesc.Text, lblStateDesc.Font).Width);

            if (lblVendorMessage.Text.IsNullOrEmpty())
            {
                itemVendorMessage.Visibility = LayoutVisibility.Never;
                // Collapsing the vendor row takes 18 pixels off the final height.
                heightOffset = 18;
            }
            else
            {
                itemVendorMessage.Visibility = LayoutVisibility.Always;

                textWidths.Add(TextRenderer.MeasureText(lblVendorMessage.Text, lblVendorMessage.Font).Width);
            }

            if (IsAlarmInfoVisible())
                textWidths.Add(MeasureTextWidth(itemLastNotConfirmedAlarm) + MeasureTextWidth(lblLastNotConfirmedAlarm) + 6);

            // For row widths 120, 150 and 90, the size becomes 156 pixels wide. The height is
            // CurrentControlHeight, less 18 when there is no vendor message. Setting the maximum
            // equal to the minimum pins the tooltip to exactly this size.
            MinimumSize = new Size(textWidths.Max() + 6, CurrentControlHeight - heightOffset);

            MaximumSize = MinimumSize;
        }
        private bool IsAlarmInfoVisible()
        {
            return itemLastNotConfirmedAlarm.Visibility == LayoutVisibility.Always;
        }

        /// <summary>
        /// Releases the designer component container before the base class disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            lblLastNotConfirmedAlarm = new LabelControl();
            lblStateDesc = new LabelControl();
            imgState = new PictureEdit();
            labelObjectName = new LabelControl();
            lblVendorMessage = new LabelControl();
            Root = new LayoutControlGroup();
            itemObjectName = new LayoutControlItem();
            itemState = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            itemLastNotConfirmedAlarm = new LayoutControlItem();
            separator1 = new SimpleSeparator();
            itemVendorMessage = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)imgState.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)itemObjectName).BeginInit();
            ((ISupportInitialize)itemState).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)itemLastNotConfirmedAlarm).BeginInit();
            ((ISupportInitialize)separator1).BeginInit();
            ((ISupportInitialize)itemVendorMessage).BeginInit();
            SuspendLayout();
            //
            // layoutControl1
            //
            layoutControl1.AllowCustomization = false;
            layoutControl1.AutoSize = true;
            layoutControl1.Controls.Add(lblLastNotConfirmedAlarm);
            layoutControl1.Controls.Add(lblStateDesc);
            layoutControl1.Controls.Add(imgState);
            layoutControl1.Controls.Add(labelObjectName);
            layoutControl1.Controls.Add(lblVendorMessage);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(207, 89);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            //
            // lblLastNotConfirmedAlarm
            //
            lblLastNotConfirmedAlarm.AutoSizeMode = LabelAutoSizeMode.None;
            lblLastNotConfirmedAlarm.Location = new Point(39, 69);
            lblLastNotConfirmedAlarm.Name = "lblLastNotConfirmedAlarm";
            lblLastNotConfirmedAlarm.Size = new Size(22, 13);
            lblLastNotConfirmedAlarm.StyleController = layoutControl1;
            lblLastNotConfirmedAlarm.TabIndex = 16;
            lblLastNotConfirmedAlarm.Text = "desc";
            //
            // lblStateDesc
            //
            lblStateDesc.AutoSizeMode = LabelAutoSizeMode.None;
            lblStateDesc.Location = new Point(57, 26);
            lblStateDesc.Name = "lblStateDesc";
            lblStateDesc.Size = new Size(144, 13);
            lblStateDesc.StyleController = layoutControl1;
            lblStateDesc.TabIndex = 13;
            //
            // imgState
            //
            imgState.Location = new Point(33, 26);
            imgState.MaximumSize = new Size(16, 16);
            imgState.MinimumSize = new Size(8, 8);
            imgState.Name = "imgState";
            imgState.Properties.AllowFocused = false;
            imgState.Properties.Appearance.BackColor = Color.Transparent;
            imgState.Properties.Appearance.Options.UseBackColor = true;
            imgState.Properties.BorderStyle = BorderStyles.NoBorder;
            imgState.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            imgState.Properties.ShowMenu = false;
            imgState.Size = new Size(16, 16);
            imgState.StyleController = layoutControl1;
            imgState.TabIndex = 5;
            //
            // labelObjectName
            //
            labelObjectName.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            labelObjectName.Appearance.Options.UseFont = true;
            labelObjectName.Appearance.Options.UseTextOptions = true;
            labelObjectName.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            labelObjectName.Location = new Point(7, 7);
            labelObjectName.Name = "labelObjectName";
            labelObjectName.Size = new Size(193, 16);
            labelObjectName.StyleController = layoutControl1;
            labelObjectName.TabIndex = 4;
            labelObjectName.Text = "Fire Protection System Object";
            //
            // lblVendorMessage
            //
            lblVendorMessage.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            lblVendorMessage.Appearance.Options.UseFont = true;
            lblVendorMessage.AutoSizeMode = LabelAutoSizeMode.None;
            lblVendorMessage.Location = new Point(7, 49);
            lblVendorMessage.Name = "lblVendorMessage";
            lblVendorMessage.Size = new Size(77, 13);
            lblVendorMessage.StyleController = layoutControl1;
            lblVendorMessage.TabIndex = 16;
            lblVendorMessage.Text = "VendorMessage";
            //
            // Root
            //
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] {itemObjectName, itemState, layoutControlItem2, itemLastNotConfirmedAlarm, separator1, itemVendorMessage});
            Root.Name = "Root";
            Root.OptionsItemText.TextToControlDistance = 1;
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            Root.Size = new Size(207, 89);
            Root.TextVisible = false;
            //
            // itemObjectName
            //
            itemObjectName.Control = labelObjectName;
            itemObjectName.Location = new Point(0, 0);
            itemObjectName.Name = "itemObjectName";
            itemObjectName.Size = new Size(199, 22);
            itemObjectName.Tag = "";
            itemObjectName.TextSize = new Size(0, 0);
            itemObjectName.TextVisible = false;
            //
            // itemState
            //
            itemState.AppearanceItemCaption.Options.UseTextOptions = true;
            itemState.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            itemState.ContentHorzAlignment = HorzAlignment.Near;
            itemState.ContentVertAlignment = VertAlignment.Center;
            itemState.Control = imgState;
            itemState.Location = new Point(0, 22);
            itemState.Name = "itemState";
            itemState.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            itemState.Size = new Size(51, 20);
            itemState.Text = "State";
            itemState.TextSize = new Size(26, 13);
            //
            // layoutControlItem2
            //
            layoutControlItem2.ContentHorzAlignment = HorzAlignment.Near;
            layoutControlItem2.ContentVertAlignment = VertAlignment.Top;
            layoutControlItem2.Control = lblStateDesc;
            layoutControlItem2.Location = new Point(51, 22);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            layoutControlItem2.Size = new Size(148, 20);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            //
            // itemLastNotConfirmedAlarm
            //
            itemLastNotConfirmedAlarm.ContentHorzAlignment = HorzAlignment.Near;
            itemLastNotConfirmedAlarm.ContentVertAlignment = VertAlignment.Top;
            itemLastNotConfirmedAlarm.Control = lblLastNotConfirmedAlarm;
            itemLastNotConfirmedAlarm.Location = new Point(0, 62);
            itemLastNotConfirmedAlarm.Name = "itemLastNotConfirmedAlarm";
            itemLastNotConfirmedAlarm.Size = new Size(199, 19);
            itemLastNotConfirmedAlarm.Text = "Alarm";
            itemLastNotConfirmedAlarm.TextAlignMode = TextAlignModeItem.AutoSize;
            itemLastNotConfirmedAlarm.TextSize = new Size(27, 13);
            itemLastNotConfirmedAlarm.TextToControlDistance = 5;
            //
            // separator1
            //
            separator1.AllowHotTrack = false;
            separator1.Location = new Point(0, 61);
            separator1.Name = "separator1";
            separator1.Size = new Size(199, 1);
            //
            // itemVendorMessage
            //
            itemVendorMessage.ContentHorzAlignment = HorzAlignment.Near;
            itemVendorMessage.ContentVertAlignment = VertAlignment.Top;
            itemVendorMessage.Control = lblVendorMessage;
            itemVendorMessage.ControlAlignment = ContentAlignment.TopLeft;
            itemVendorMessage.CustomizationFormText = "itemVendorMessage";
            itemVendorMessage.Location = new Point(0, 42);
            itemVendorMessage.Name = "itemVendorMessage";
            itemVendorMessage.Size = new Size(199, 19);
            itemVendorMessage.TextAlignMode = TextAlignModeItem.AutoSize;
            itemVendorMessage.TextSize = new Size(0, 0);
            itemVendorMessage.TextToControlDistance = 0;
            itemVendorMessage.TextVisible = false;
            //
            // BaseFireProtectionSystemObjectToolTipControl
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(layoutControl1);
            Name = "FireProtectionSystemObjectToolTipControl";
            Size = new Size(207, 89);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)imgState.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)itemObjectName).EndInit();
            ((ISupportInitialize)itemState).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)itemLastNotConfirmedAlarm).EndInit();
            ((ISupportInitialize)separator1).EndInit();
            ((ISupportInitialize)itemVendorMessage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
