/*
 * Lets the user choose the pixel size of a drawing's output image, either from three preset widths
 * or as a custom width and height that stay in the drawing's proportions. SetCadImageData must
 * come first: it stores the drawing's size and its height-to-width ratio, caps both spin editors,
 * selects the medium preset and enables the control. The radio handler then sets FinalWidth and
 * derives FinalHeight. The two spin-editor handlers recompute the other side whenever one side
 * changes. All three handlers share _skipCustomSizeChangedEvents, so that their own writes to the
 * editors do not trigger each other. Callers read the result from FinalWidth and FinalHeight.
 */
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;

namespace Dratara.Presentation.Components {
    public class ConversionQualityControl : XtraUserControl {
        double _absHeight;
        double _absWidth;
        /// <summary>
        /// Height divided by width, for example 0.5 for a drawing 1000 wide and 500 high; it stays
        /// 0 until SetCadImageData runs.
        /// </summary>
        double _aspectRatioHeightToWidth;
        /// <summary>
        /// Reentrancy guard, set while a handler writes an editor, so that the other editor's
        /// ValueChanged handler returns at once instead of writing back and looping.
        /// </summary>
        bool _skipCustomSizeChangedEvents;
        private DevExpress.XtraLayout.LayoutControl layoutControl1; 
        private DevExpress.XtraEditors.RadioGroup qualityTypeRadioGroup;       
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SpinEdit editHeight;
        private DevExpress.XtraEditors.SpinEdit editWidth;
        private DevExpress.XtraLayout.LayoutControlItem itemCustomHeight;
        private DevExpress.XtraLayout.LayoutControlItem itemCustomWidth;                
        private DevExpress.XtraLayout.LayoutControlGroup conversionQualityGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup conversionCustomSizeGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components = null;

        public ConversionQualityControl() {
            InitializeComponent();
            // Stays disabled until SetCadImageData provides a ratio, since every derived size
            // depends on it.
            Enabled = false;
            qualityTypeRadioGroup.EditValueChanged += QualityTypeRadioGroupEditValueChanged;
            editWidth.ValueChanged += WidthValueChanged;
            editHeight.ValueChanged += HeightValueChanged;
        }

        void HeightValueChanged(object sender, EventArgs e) {
            if(_skipCustomSizeChangedEvents)
                return;
            _skipCustomSizeChangedEvents = true;
            // Parses the editor's text form, so EditValue must hold an integer value; the editors
            // use IsFloatValue false and a "d" mask.
            editWidth.EditValue = GetWidthByHeight(int.Parse(editHeight.EditValue.ToString()));
            _skipCustomSizeChangedEvents = false;            
        }

        void WidthValueChanged(object sender, EventArgs e) {
            if(_skipCustomSizeChangedEvents)
                return;
            _skipCustomSizeChangedEvents = true;
            editHeight.EditValue = GetHeightByWidth(int.Parse(editWidth.EditValue.ToString()));
            _skipCustomSizeChangedEvents = false;
        }

        /// <summary>
        /// Truncates toward zero; with ratio 0.5, a height of 3000 gives 3000 / 0.5 = 6000 as the
        /// width, and both Final properties are updated.
        /// </summary>
        int GetWidthByHeight(int editHeightEditValue) {
            FinalHeight = editHeightEditValue;
            FinalWidth = (int)(FinalHeight / _aspectRatioHeightToWidth);
            return FinalWidth;
        }
        /// <summary>
        /// With ratio 0.5, a width of 5000 gives (int)2500.0 = 2500 as the height, which also
        /// becomes FinalHeight.
        /// </summary>
        int GetHeightByWidth(int editWidthEditValue) {
            FinalWidth = editWidthEditValue;
            FinalHeight = (int)(FinalWidth * _aspectRatioHeightToWidth);
            return FinalHeight;
        }

        void QualityTypeRadioGroupEditValueChanged(object sender, EventArgs e) {
            // EditValue holds the item value 0 to 3 set in InitializeComponent; any other value
            // leaves FinalWidth unchanged. Only the custom choice (3) enables the size editors,
            // starting them at a width of 6000.
            switch((int)qualityTypeRadioGroup.EditValue) {
                case 0:
                    FinalWidth = 2000;
                    conversionCustomSizeGroup.Enabled = false;
                    break;
                case 1:
                    FinalWidth = 5000;
                    conversionCustomSizeGroup.Enabled = false;
                    break;
                case 2:
                    FinalWidth = 8000;
                    conversionCustomSizeGroup.Enabled = false;
                    break;
                case 3:
                    FinalWidth = 6000;
                    conversionCustomSizeGroup.Enabled = true;
                    break;
            }
            // The height always follows from the chosen width; with ratio 0.5, the medium preset
            // gives 5000 × 2500.
            FinalHeight = (int)(FinalWidth * _aspectRatioHeightToWidth);
            // Both editors are written while the guard is set, so neither handler re-derives a
            // value from the other one partway through.
            _skipCustomSizeChangedEvents = true;
            editHeight.EditValue = FinalHeight;
            editWidth.EditValue = FinalWidth;
            _skipCustomSizeChangedEvents = false;
        }

        public void SetCadImageData(double width, double height) {
            _absWidth = width;
            _absHeight = height;
            _aspectRatioHeightToWidth = _absHeight / _absWidth;
            CalculateMaxResolutionValues();
            // Setting the value raises EditValueChanged, which fills FinalWidth and FinalHeight
            // before the control is enabled.
            qualityTypeRadioGroup.EditValue = 1; // medium
            Enabled = true;
        }

        /// <summary>
        /// Caps the longer side at 20000 and scales the shorter side's cap by the ratio, replacing
        /// the designer's maximum of 10000. For example, a drawing 1000 wide and 500 high gets a
        /// width cap of 20000 and a height cap of 10000.
        /// </summary>
        void CalculateMaxResolutionValues() {
            if(_absHeight > _absWidth) {
                editHeight.Properties.MaxValue = 20000;
                editWidth.Properties.MaxValue = (int)(20000 / _aspectRatioHeightToWidth);
            } else if(_absHeight < _absWidth) {
                editWidth.Properties.MaxValue = 20000;
                editHeight.Properties.MaxValue = (int)(20000 * _aspectRatioHeightToWidth);
            } else
                editWidth.Properties.MaxValue = editHeight.Properties.MaxValue = 20000;            
        }

        /// <summary>
        /// The chosen output size, set only by the preset and editor handlers.
        /// </summary>
        public int FinalWidth { get; private set; }
        public int FinalHeight { get; private set; }
        /// <summary>
        /// Write-only setters let the host replace the designer's captions.
        /// </summary>
        public string GroupOutputImageQualityCaption { set { conversionQualityGroup.Text = value; } }
        public string GroupImageSizeCaption { set { conversionCustomSizeGroup.Text = value; } }
        /// <summary>
        /// Items 0 to 3 are Low, Medium, High and Custom, in the order they are added in
        /// InitializeComponent.
        /// </summary>
        public string ItemLowQualityText { set { qualityTypeRadioGroup.Properties.Items[0].Description = value; } }
        public string ItemMediumQualityText { set { qualityTypeRadioGroup.Properties.Items[1].Description = value; } }
        public string ItemHighQualityText { set { qualityTypeRadioGroup.Properties.Items[2].Description = value; } }
        public string ItemCustomQualityText { set { qualityTypeRadioGroup.Properties.Items[3].Description = value; } }

        public string ItemCustomImageWidthText { set { itemCustomWidth.Text = value; } }
        public string ItemCustomImageHeightText { set { itemCustomHeight.Text = value; } }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.conversionCustomSizeGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCustomWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCustomHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.qualityTypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.editHeight = new DevExpress.XtraEditors.SpinEdit();
            this.editWidth = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.conversionQualityGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.conversionCustomSizeGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCustomWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCustomHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityTypeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conversionQualityGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.qualityTypeRadioGroup);
            this.layoutControl1.Controls.Add(this.editHeight);
            this.layoutControl1.Controls.Add(this.editWidth);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";            
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(410, 271);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // conversionCustomSizeGroup
            // 
            this.conversionCustomSizeGroup.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.conversionCustomSizeGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCustomWidth,
            this.itemCustomHeight,
            this.emptySpaceItem1});
            this.conversionCustomSizeGroup.Location = new System.Drawing.Point(0, 154);
            this.conversionCustomSizeGroup.Name = "conversionCustomSizeGroup";
            this.conversionCustomSizeGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.conversionCustomSizeGroup.Size = new System.Drawing.Size(396, 82);
            // 
            // itemCustomWidth
            // 
            this.itemCustomWidth.Control = this.editWidth;
            this.itemCustomWidth.Location = new System.Drawing.Point(0, 0);
            this.itemCustomWidth.Name = "itemCustomWidth";
            this.itemCustomWidth.Size = new System.Drawing.Size(134, 24);
            this.itemCustomWidth.Text = "Width: ";
            this.itemCustomWidth.TextSize = new System.Drawing.Size(38, 13);
            // 
            // itemCustomHeight
            // 
            this.itemCustomHeight.Control = this.editHeight;
            this.itemCustomHeight.Location = new System.Drawing.Point(0, 24);
            this.itemCustomHeight.Name = "itemCustomHeight";
            this.itemCustomHeight.Size = new System.Drawing.Size(134, 24);
            this.itemCustomHeight.Text = "Height: ";
            this.itemCustomHeight.TextSize = new System.Drawing.Size(38, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(134, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(250, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // qualityTypeRadioGroup
            // 
            this.qualityTypeRadioGroup.Location = new System.Drawing.Point(9, 30);
            this.qualityTypeRadioGroup.Name = "qualityTypeRadioGroup";
            this.qualityTypeRadioGroup.Properties.Columns = 1;
            this.qualityTypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Low"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Medium"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "High"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Custom")});
            this.qualityTypeRadioGroup.Size = new System.Drawing.Size(392, 150);
            this.qualityTypeRadioGroup.StyleController = this.layoutControl1;
            this.qualityTypeRadioGroup.TabIndex = 6;
            // 
            // editHeight
            // 
            this.editHeight.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.editHeight.Location = new System.Drawing.Point(65, 236);
            this.editHeight.MinimumSize = new System.Drawing.Size(80, 0);
            this.editHeight.Name = "editHeight";
            this.editHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.editHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editHeight.Properties.IsFloatValue = false;
            this.editHeight.Properties.MaskSettings.Set("mask", "d");
            this.editHeight.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.editHeight.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.editHeight.Size = new System.Drawing.Size(80, 20);
            this.editHeight.StyleController = this.layoutControl1;
            this.editHeight.TabIndex = 5;
            // 
            // editWidth
            // 
            this.editWidth.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.editWidth.Location = new System.Drawing.Point(65, 212);
            this.editWidth.MinimumSize = new System.Drawing.Size(80, 0);
            this.editWidth.Name = "editWidth";
            this.editWidth.Properties.Appearance.Options.UseTextOptions = true;
            this.editWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editWidth.Properties.IsFloatValue = false;
            this.editWidth.Properties.MaskSettings.Set("mask", "d");
            this.editWidth.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.editWidth.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.editWidth.Size = new System.Drawing.Size(80, 20);
            this.editWidth.StyleController = this.layoutControl1;
            this.editWidth.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.conversionQualityGroup});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(410, 271);
            this.Root.TextVisible = false;
            // 
            // conversionQualityGroup
            // 
            this.conversionQualityGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.conversionCustomSizeGroup});
            this.conversionQualityGroup.Location = new System.Drawing.Point(0, 0);
            this.conversionQualityGroup.Name = "conversionQualityGroup";
            this.conversionQualityGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.conversionQualityGroup.Size = new System.Drawing.Size(410, 271);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.qualityTypeRadioGroup;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(396, 154);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ConversionQualityControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ConversionQualityControl";
            this.Size = new System.Drawing.Size(410, 271);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.conversionCustomSizeGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCustomWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCustomHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityTypeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conversionQualityGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
