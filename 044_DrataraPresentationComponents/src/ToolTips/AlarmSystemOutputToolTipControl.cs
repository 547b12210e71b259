/*
 * Shows a tooltip for an alarm system output map element: its name and an image for its active
 * state, with the control sized to fit. When SetControlValues runs, it sets the image, then the
 * text, then the size. Sizing has to come last because it measures the text that was just written.
 * InitializeComponent builds a DevExpress layout with the name label on top and the captioned
 * state image below it.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Map;

#endregion

namespace Dratara.Presentation.Components.ToolTips
{
    internal class AlarmSystemOutputToolTipControl : BaseStateObjectToolTipControl
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private DevExpress.XtraEditors.PictureEdit imgActive;
        private DevExpress.XtraEditors.LabelControl labelObjectName;
        private LayoutControlItem itemObjectName;
        private LayoutControlItem itemActive;

        private IContainer components = null;

        public AlarmSystemOutputToolTipControl(MapLocalizationTool mapLocalizationTool) : base(mapLocalizationTool)
        {
            this.InitializeComponent();
            // This runs after InitializeComponent, so it captures the height the designer laid
            // out.
            DefaultControlHeight = Height;
        }

        protected override void SetControlValues(StatePointerMapElement owner)
        {
            SetStateImages();
            FillText(MapLocalizationTool);
            FitControlToContent();
        }

        /// <summary>
        /// Hides the base Owner by casting it to the alarm system output element type.
        /// </summary>
        protected AlarmSystemOutputMapPointerElement Owner
        {
            get
            {
                return base.Owner as AlarmSystemOutputMapPointerElement;
            }
        }

        private void FillText(MapLocalizationTool localizationMapLocalizationTool)
        {
            // A null or empty CustomText falls back to the element's Name.
            labelObjectName.Text = !Owner.CustomText.IsNullOrEmpty() ? Owner.CustomText : Owner.Name;

            itemActive.Text = localizationMapLocalizationTool.AlarmSystemOutputActiveStateText + ":";
        }

        private void SetStateImages()
        {
            // The Unknown state gets its own image; every other state gets an image colored with
            // the owner's custom or default color for that state.
            if (Owner.GetAlarmSystemOutputActiveState() ==
                Dratara.Domain.Core.Enumerations.BooleanObjectState.Unknown)
                imgActive.Image = CreateUnknownImage();
            else imgActive.Image = CreateColoredImage(Owner.GetCustomOrDefaultColorForCurrentState());
        }

        private void FitControlToContent()
        {
            // The second width adds the image width to the caption width because the two share a
            // row.
            var stringSizes = new System.Collections.Generic.List<int>
            {
                TextRenderer.MeasureText(labelObjectName.Text, labelObjectName.Font).Width,
                TextRenderer.MeasureText(itemActive.Text, itemActive.AppearanceItemCaption.Font).Width + imgActive.Width
            };
            // For example, a 80-pixel name and a 40 + 16 caption row give a width of 86. Setting
            // MaximumSize equal to MinimumSize pins the size.
            MinimumSize = new Size(stringSizes.Max() + 6, CurrentControlHeight);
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

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.imgActive = new DevExpress.XtraEditors.PictureEdit();
            this.labelObjectName = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemActive = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActive)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.Controls.Add(this.imgActive);
            this.layoutControl1.Controls.Add(this.labelObjectName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(63, 50);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // imgActive
            // 
            this.imgActive.Location = new System.Drawing.Point(37, 26);
            this.imgActive.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgActive.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgActive.Name = "imgActive";
            this.imgActive.Properties.AllowFocused = false;
            this.imgActive.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgActive.Properties.Appearance.Options.UseBackColor = true;
            this.imgActive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgActive.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imgActive.Properties.ShowMenu = false;
            this.imgActive.Size = new System.Drawing.Size(16, 16);
            this.imgActive.StyleController = this.layoutControl1;
            this.imgActive.TabIndex = 5;
            // 
            // labelObjectName
            // 
            this.labelObjectName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelObjectName.Appearance.Options.UseFont = true;
            this.labelObjectName.Appearance.Options.UseTextOptions = true;
            this.labelObjectName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelObjectName.Location = new System.Drawing.Point(7, 7);
            this.labelObjectName.Name = "labelObjectName";
            this.labelObjectName.Size = new System.Drawing.Size(27, 16);
            this.labelObjectName.StyleController = this.layoutControl1;
            this.labelObjectName.TabIndex = 4;
            this.labelObjectName.Text = "ASO";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectName,
            this.itemActive});
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 1;
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(63, 50);
            this.Root.TextVisible = false;
            // 
            // itemObjectName
            // 
            this.itemObjectName.Control = this.labelObjectName;
            this.itemObjectName.Location = new System.Drawing.Point(0, 0);
            this.itemObjectName.Name = "itemObjectName";
            this.itemObjectName.Size = new System.Drawing.Size(55, 22);
            this.itemObjectName.Tag = "";
            this.itemObjectName.TextSize = new System.Drawing.Size(0, 0);
            this.itemObjectName.TextVisible = false;
            // 
            // itemActive
            // 
            this.itemActive.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemActive.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemActive.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemActive.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemActive.Control = this.imgActive;
            this.itemActive.Location = new System.Drawing.Point(0, 22);
            this.itemActive.Name = "itemActive";
            this.itemActive.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemActive.Size = new System.Drawing.Size(55, 20);
            this.itemActive.Text = "Active";
            this.itemActive.TextSize = new System.Drawing.Size(30, 13);
            // 
            // AlarmSystemOutputToolTipControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AlarmSystemOutputToolTipControl";
            this.Size = new System.Drawing.Size(63, 50);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
