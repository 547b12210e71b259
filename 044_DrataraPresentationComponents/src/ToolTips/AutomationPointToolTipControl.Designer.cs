using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Presentation.Components.ToolTips
{
    internal class AutomationPointToolTipControl : BaseStateObjectToolTipControl
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PictureEdit imgSwitching;
        private DevExpress.XtraEditors.LabelControl labelObjectName;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectName;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitching;
        private DevExpress.XtraEditors.LabelControl lblSwitchingDesc;
        private DevExpress.XtraLayout.LayoutControlItem itemSwitchingDesc;
        private DevExpress.XtraEditors.LabelControl lblLastNotConfirmedAlarm;
        private DevExpress.XtraLayout.LayoutControlItem itemLastNotConfirmedAlarm;
        private DevExpress.XtraLayout.SimpleSeparator separator1;

        private System.ComponentModel.IContainer components = null;

        public AutomationPointToolTipControl(MapLocalizationTool mapLocalizationTool)
            : base(mapLocalizationTool)
        {
            _mapLocalizationTool = mapLocalizationTool;

            InitializeComponent();

            DefaultControlHeight = Height;
        }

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblLastNotConfirmedAlarm = new DevExpress.XtraEditors.LabelControl();
            this.lblSwitchingDesc = new DevExpress.XtraEditors.LabelControl();
            this.imgSwitching = new DevExpress.XtraEditors.PictureEdit();
            this.labelObjectName = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemObjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitching = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSwitchingDesc = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLastNotConfirmedAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.separator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSwitching.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitching)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchingDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastNotConfirmedAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.Controls.Add(this.lblLastNotConfirmedAlarm);
            this.layoutControl1.Controls.Add(this.lblSwitchingDesc);
            this.layoutControl1.Controls.Add(this.imgSwitching);
            this.layoutControl1.Controls.Add(this.labelObjectName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(214, 0, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(95, 70);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblLastNotConfirmedAlarm
            // 
            this.lblLastNotConfirmedAlarm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblLastNotConfirmedAlarm.Location = new System.Drawing.Point(10, 50);
            this.lblLastNotConfirmedAlarm.Name = "lblLastNotConfirmedAlarm";
            this.lblLastNotConfirmedAlarm.Size = new System.Drawing.Size(78, 13);
            this.lblLastNotConfirmedAlarm.StyleController = this.layoutControl1;
            this.lblLastNotConfirmedAlarm.TabIndex = 15;
            // 
            // lblSwitchingDesc
            // 
            this.lblSwitchingDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSwitchingDesc.Location = new System.Drawing.Point(57, 26);
            this.lblSwitchingDesc.Margin = new System.Windows.Forms.Padding(0);
            this.lblSwitchingDesc.MaximumSize = new System.Drawing.Size(0, 13);
            this.lblSwitchingDesc.Name = "lblSwitchingDesc";
            this.lblSwitchingDesc.Size = new System.Drawing.Size(32, 13);
            this.lblSwitchingDesc.StyleController = this.layoutControl1;
            this.lblSwitchingDesc.TabIndex = 13;
            // 
            // imgSwitching
            // 
            this.imgSwitching.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.imgSwitching.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.imgSwitching.Location = new System.Drawing.Point(33, 26);
            this.imgSwitching.Margin = new System.Windows.Forms.Padding(0);
            this.imgSwitching.MaximumSize = new System.Drawing.Size(16, 16);
            this.imgSwitching.MinimumSize = new System.Drawing.Size(8, 8);
            this.imgSwitching.Name = "imgSwitching";
            this.imgSwitching.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.imgSwitching.Properties.AllowFocused = false;
            this.imgSwitching.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.imgSwitching.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.imgSwitching.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.False;
            this.imgSwitching.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imgSwitching.Properties.Appearance.Options.UseBackColor = true;
            this.imgSwitching.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Transparent;
            this.imgSwitching.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.imgSwitching.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imgSwitching.Properties.CustomHeight = 8;
            this.imgSwitching.Properties.ReadOnly = true;
            this.imgSwitching.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.imgSwitching.Properties.ShowMenu = false;
            this.imgSwitching.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.imgSwitching.Properties.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.imgSwitching.Properties.UseDisabledStatePainter = false;
            this.imgSwitching.Size = new System.Drawing.Size(16, 16);
            this.imgSwitching.StyleController = this.layoutControl1;
            this.imgSwitching.TabIndex = 5;
            // 
            // labelObjectName
            // 
            this.labelObjectName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelObjectName.Appearance.Options.UseFont = true;
            this.labelObjectName.Appearance.Options.UseTextOptions = true;
            this.labelObjectName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelObjectName.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelObjectName.Location = new System.Drawing.Point(7, 7);
            this.labelObjectName.Name = "labelObjectName";
            this.labelObjectName.Size = new System.Drawing.Size(81, 16);
            this.labelObjectName.StyleController = this.layoutControl1;
            this.labelObjectName.TabIndex = 4;
            this.labelObjectName.Text = "Access Door";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectName,
            this.itemSwitching,
            this.itemSwitchingDesc,
            this.itemLastNotConfirmedAlarm,
            this.separator1});
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 1;
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(95, 70);
            this.Root.TextVisible = false;
            // 
            // itemObjectName
            // 
            this.itemObjectName.Control = this.labelObjectName;
            this.itemObjectName.Location = new System.Drawing.Point(0, 0);
            this.itemObjectName.Name = "itemObjectName";
            this.itemObjectName.Size = new System.Drawing.Size(87, 22);
            this.itemObjectName.Tag = "";
            this.itemObjectName.TextSize = new System.Drawing.Size(0, 0);
            this.itemObjectName.TextVisible = false;
            // 
            // itemSwitching
            // 
            this.itemSwitching.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemSwitching.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemSwitching.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemSwitching.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemSwitching.Control = this.imgSwitching;
            this.itemSwitching.Location = new System.Drawing.Point(0, 22);
            this.itemSwitching.Name = "itemSwitching";
            this.itemSwitching.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemSwitching.Size = new System.Drawing.Size(51, 20);
            this.itemSwitching.Text = "Open";
            this.itemSwitching.TextSize = new System.Drawing.Size(26, 13);
            // 
            // itemSwitchingDesc
            // 
            this.itemSwitchingDesc.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemSwitchingDesc.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemSwitchingDesc.Control = this.lblSwitchingDesc;
            this.itemSwitchingDesc.Location = new System.Drawing.Point(51, 22);
            this.itemSwitchingDesc.Name = "itemSwitchingDesc";
            this.itemSwitchingDesc.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.itemSwitchingDesc.Size = new System.Drawing.Size(36, 20);
            this.itemSwitchingDesc.TextSize = new System.Drawing.Size(0, 0);
            this.itemSwitchingDesc.TextVisible = false;
            // 
            // itemLastNotConfirmedAlarm
            // 
            this.itemLastNotConfirmedAlarm.AllowHtmlStringInCaption = true;
            this.itemLastNotConfirmedAlarm.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemLastNotConfirmedAlarm.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemLastNotConfirmedAlarm.Control = this.lblLastNotConfirmedAlarm;
            this.itemLastNotConfirmedAlarm.CustomizationFormText = " ";
            this.itemLastNotConfirmedAlarm.Location = new System.Drawing.Point(0, 43);
            this.itemLastNotConfirmedAlarm.Name = "itemLastNotConfirmedAlarm";
            this.itemLastNotConfirmedAlarm.Size = new System.Drawing.Size(87, 19);
            this.itemLastNotConfirmedAlarm.Text = " ";
            this.itemLastNotConfirmedAlarm.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.itemLastNotConfirmedAlarm.TextSize = new System.Drawing.Size(3, 13);
            this.itemLastNotConfirmedAlarm.TextToControlDistance = 0;
            // 
            // separator1
            // 
            this.separator1.AllowHotTrack = false;
            this.separator1.Location = new System.Drawing.Point(0, 42);
            this.separator1.Name = "separator1";
            this.separator1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.separator1.Size = new System.Drawing.Size(87, 1);
            // 
            // AutomationPointToolTipControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AutomationPointToolTipControl";
            this.Size = new System.Drawing.Size(95, 70);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgSwitching.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitching)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSwitchingDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastNotConfirmedAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private readonly MapLocalizationTool _mapLocalizationTool;

        protected Dratara.Presentation.Components.Map.AutomationPointMapPointerElement Owner
        {
            get { return base.Owner as Map.AutomationPointMapPointerElement; }
        }

        protected override void SetControlValues(Dratara.Presentation.Components.Map.StatePointerMapElement owner)
        {
            SetStateImages();

            FillText();

            PrepareAlarmRelatedItems(itemLastNotConfirmedAlarm, lblLastNotConfirmedAlarm, separator1);

            FitControlToContent();
        }

        private void SetStateImages()
        {
            if (Owner.GetSwitchingStateValue() == Racs.Domain.MainModule.Enumerations.AutomationPointSwitchingState.Unknown)
                imgSwitching.Image = CreateUnknownImage();
            else
                imgSwitching.Image = CreateColoredImage(Owner.GetCustomOrDefaultColorForCurrentState());
        }

        private void FillText()
        {
            labelObjectName.Text = !Owner.CustomText.IsNullOrEmpty() ? Owner.CustomText : Owner.Name;
            itemSwitching.Text = _mapLocalizationTool.AutomationPointSwitchingStateText + ":";
            lblSwitchingDesc.Text = _mapLocalizationTool.GetAutomationPointSwitchingStateDescription((Racs.Domain.MainModule.Enumerations.AutomationPointSwitchingState)(byte)Owner.CurrentStateValue);
        }

        private void FitControlToContent()
        {
            var width = new List<int>();

            width.Add(MeasureTextWidth(labelObjectName) + 4);
            width.Add(MeasureTextWidth(itemSwitching) + imgSwitching.Width + MeasureTextWidth(lblSwitchingDesc) + 6);

            if (IsAlarmInfoVisible())
                width.Add(MeasureTextWidth(itemLastNotConfirmedAlarm) + MeasureTextWidth(lblLastNotConfirmedAlarm) + 6);

            MinimumSize = new Size(width.Max(), CurrentControlHeight);
            MaximumSize = MinimumSize;
        }

        private bool IsAlarmInfoVisible()
        {
            return itemLastNotConfirmedAlarm.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
    }
}
