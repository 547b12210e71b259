/*
 * A DevExpress user control that edits one state's icon, background colour and text colour. The
 * constructor fills the two mode combos from the list cache and wires their handlers. It then
 * either enables loading and clearing the image, or hides those buttons, shrinks the control and
 * makes the editors read-only. Callers push values in through the setters and read them back
 * through the getters, and each mode combo decides whether its colour picker's value is reported.
 * The icon is read back as bytes no larger than 256 pixels, and IconChanged records a user load or
 * clear.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class StateIconEditorControl : DevExpress.XtraEditors.XtraUserControl
    {
        public StateIconEditorControl(bool showActionsButtons = true)
        {
            InitializeComponent();
            // Items are added with byte values, and every (byte) cast on a combo's EditValue
            // depends on this, since unboxing a value of another type throws.
            cmbBackColorMode.AddItemsFromListItems(ListCache.Instance.List(ListType.StateBackColorMode), typeof(byte), false);
            cmbBackColorMode.EditValueChanged += OnBackColorModeChanged;
            cmbTextColorMode.AddItemsFromListItems(ListCache.Instance.List(ListType.StateTextColorMode), typeof(byte), false);
            cmbTextColorMode.EditValueChanged += OnTextColorModeChanged;
            if (showActionsButtons)
            {
                // Double-click loading is wired only in the editable mode, so a read-only control
                // never opens the image dialog.
                pictureEdit.MouseDoubleClick += OmMouseDoubleClick;
                btnLoad.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["load_image"];
                btnClear.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["clear_sqare"];
            }
            else
            {
                // Height -= runs first, so both size limits take the reduced height, for example
                // 238 - 20 = 218 with the designer's 20-pixel button.
                MinimumSize = MaximumSize = new Size(Width, Height -= btnLoad.Height);
                itemBtnLoad.Visibility = itemBtnClear.Visibility = emptySpaceItem1.Visibility = emptySpaceItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            backColorPickEdit.ReadOnly = !showActionsButtons;
            cmbBackColorMode.ReadOnly = !showActionsButtons;
            textColorPickEdit.ReadOnly = !showActionsButtons;
            // Starts the text picker at its AutomaticColor, which the designer sets to Black.
            textColorPickEdit.Color = textColorPickEdit.Properties.AutomaticColor;
            cmbTextColorMode.ReadOnly = !showActionsButtons;
            pictureEdit.Properties.OpenFileDialogFilter = "Image Files|*.jpg;*.jpeg;*.png|SVG Files (*.svg) | *.svg*";
        }

        private void OnBackColorModeChanged(object sender, EventArgs e)
        {
            // For backgrounds, mode 2 is the custom colour. Any other mode disables the picker and
            // resets it to Color.Empty, so a stale custom colour is not kept.
            var isCustom = (byte)cmbBackColorMode.EditValue == 2;
            backColorPickEdit.Enabled = isCustom;
            if (!isCustom)
                backColorPickEdit.EditValue = Color.Empty;
        }

        private void OnTextColorModeChanged(object sender, EventArgs e)
        {
            // For text, mode 1 is custom. Any other mode disables the picker and clears its value.
            var isCustom = (byte)cmbTextColorMode.EditValue == 1;
            textColorPickEdit.Enabled = isCustom;
            if (!isCustom)
                textColorPickEdit.EditValue = null;
        }

        public string StateDescription
        {
            set { groupStateValue.Text = value; }
        }

        public string ColorCaption
        {
            set { groupColor.Text = value; }
        }
        public string TextColorCaption
        {
            set { groupTextColor.Text = value; }
        }

        public byte[] Icon
        {
            get { return GetResizedIconIfNecessary(); }
            set { pictureEdit.EditValue = value; }
        }

        public int? StateTextColorValue
        {
            get
            {
                // An ARGB value is returned only in custom mode 1, and null otherwise, which the
                // setter maps back to mode 0.
                return ((byte)cmbTextColorMode.EditValue == 1) ? textColorPickEdit.Color.ToArgb() : default(int?);
            }
            set
            {
                if (value is null)
                {
                    cmbTextColorMode.EditValue = (byte)0;
                    // If the mode changes, its handler clears the picker first. Assigning the
                    // skin-dependent colour after that leaves the disabled picker showing white on
                    // a dark skin and black otherwise.
                    textColorPickEdit.EditValue = ViewServicesCache.LookAndFeelService.IsCurrentBlackSkin
                        ? Color.White.ToArgb()
                        : Color.Black.ToArgb();
                }
                else
                {
                    cmbTextColorMode.EditValue = (byte)1;
                    textColorPickEdit.EditValue = Color.FromArgb(value.Value);                   
                } 
            }
        }

        /// <summary>
        /// One nullable int encodes both mode and colour. The values 0 and 1 are modes, and
        /// anything else is the ARGB of a custom colour, for example opaque red, -65536, selects
        /// mode 2. The getter returns null for any mode outside 0 to 2.
        /// </summary>
        public int? StateBackColorValue
        {
            get
            {
                switch ((byte)cmbBackColorMode.EditValue)
                {
                    case 0:
                        return 0;

                    case 1:

                        return 1;

                    case 2:
                        var color = backColorPickEdit.Color;

                        return color.ToArgb();
                    default:
                        break;
                }
                return null;
            }
            set
            {
                if (value is not null)
                {
                    if (value.Value == 1 || value.Value == 0)
                    {
                        cmbBackColorMode.EditValue = (byte)value.Value;
                    }
                    else
                    {
                        cmbBackColorMode.EditValue = (byte)2;//custom
                        backColorPickEdit.EditValue = Color.FromArgb((int)value.Value);
                    }
                }
                else
                {
                    // A null value falls back to mode 0. The change handler then resets the picker
                    // if the mode was different.
                    cmbBackColorMode.EditValue = (byte)0;
                }
            }
        }

        /// <summary>
        /// An SVG is rasterised at 256x256. A bitmap wider or taller than 256, such as 300x200, is
        /// scaled with its aspect ratio kept, while a 256x100 image is returned unchanged. An empty
        /// editor yields null.
        /// </summary>
        private byte[] GetResizedIconIfNecessary()
        {
            if (pictureEdit.SvgImage != null)
                return pictureEdit.SvgImage.ToBitmap(new Size(256, 256)).ToByteArray();
            else
            {
                var image = pictureEdit.Image;
                if (image == null)
                    return null;

                if (image.Width > 256 || image.Height > 256)
                    return pictureEdit.Image.ResizeWithSkiaSharpWithKeepAspectRatio(256).ToByteArray();
                else
                    return pictureEdit.Image.ToByteArray();
            }

        }

        /// <summary>
        /// Only stored here, since nothing in this control reads it.
        /// </summary>
        public int StateValue { get; set; }

        /// <summary>
        /// Set only by a clear or a successful load, and never reset by this control, so the caller
        /// must create a new control or track resets itself.
        /// </summary>
        public bool IconChanged { get; private set; }

        public string DefaultIconText
        {
            set { pictureEdit.Properties.NullText = value; }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            pictureEdit.EditValue = null;

            // Marked even when the editor was already empty.
            IconChanged = true;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadImage();
        }

        private void OmMouseDoubleClick(object sender, MouseEventArgs e)
        {
            LoadImage();
        }

        /// <summary>
        /// Shared by the load button and double-click. The flag is set only when
        /// GetLoadedImageLocation reports a non-empty location after the dialog.
        /// </summary>
        private void LoadImage()
        {
            pictureEdit.LoadImage();
            if (!pictureEdit.GetLoadedImageLocation().IsNullOrEmpty())
                IconChanged = true;
        }

        #region Designer
        /// <summary>
        /// The components container may stay null because the designer code never creates it, hence
        /// the check.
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
        /// Designer layout that fixes the control at 200x238 and places the picture, buttons and
        /// both colour groups.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.cmbTextColorMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.backColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.cmbBackColorMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupStateValue = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnLoad = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnClear = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupColor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemColorType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupTextColor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textColorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTextColorMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backColorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackColorMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupStateValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textColorPickEdit);
            this.layoutControl1.Controls.Add(this.cmbTextColorMode);
            this.layoutControl1.Controls.Add(this.backColorPickEdit);
            this.layoutControl1.Controls.Add(this.cmbBackColorMode);
            this.layoutControl1.Controls.Add(this.btnClear);
            this.layoutControl1.Controls.Add(this.btnLoad);
            this.layoutControl1.Controls.Add(this.pictureEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2167, 0, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(200, 238);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textColorPickEdit
            // 
            this.textColorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.textColorPickEdit.Location = new System.Drawing.Point(137, 210);
            this.textColorPickEdit.MaximumSize = new System.Drawing.Size(55, 0);
            this.textColorPickEdit.Name = "textColorPickEdit";
            this.textColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.textColorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textColorPickEdit.Properties.ColorDialogOptions.AllowTransparency = false;
            this.textColorPickEdit.Size = new System.Drawing.Size(55, 20);
            this.textColorPickEdit.StyleController = this.layoutControl1;
            this.textColorPickEdit.TabIndex = 10;
            // 
            // cmbTextColorMode
            // 
            this.cmbTextColorMode.Location = new System.Drawing.Point(8, 210);
            this.cmbTextColorMode.Margin = new System.Windows.Forms.Padding(0);
            this.cmbTextColorMode.Name = "cmbTextColorMode";
            this.cmbTextColorMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTextColorMode.Size = new System.Drawing.Size(129, 20);
            this.cmbTextColorMode.StyleController = this.layoutControl1;
            this.cmbTextColorMode.TabIndex = 9;
            // 
            // backColorPickEdit
            // 
            this.backColorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.backColorPickEdit.Location = new System.Drawing.Point(137, 163);
            this.backColorPickEdit.Margin = new System.Windows.Forms.Padding(0);
            this.backColorPickEdit.Name = "backColorPickEdit";
            this.backColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.backColorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.backColorPickEdit.Size = new System.Drawing.Size(55, 20);
            this.backColorPickEdit.StyleController = this.layoutControl1;
            this.backColorPickEdit.TabIndex = 8;
            // 
            // cmbBackColorMode
            // 
            this.cmbBackColorMode.Location = new System.Drawing.Point(8, 163);
            this.cmbBackColorMode.Margin = new System.Windows.Forms.Padding(0);
            this.cmbBackColorMode.Name = "cmbBackColorMode";
            this.cmbBackColorMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBackColorMode.Size = new System.Drawing.Size(129, 20);
            this.cmbBackColorMode.StyleController = this.layoutControl1;
            this.cmbBackColorMode.TabIndex = 7;
            // 
            // btnClear
            // 
            this.btnClear.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnClear.Location = new System.Drawing.Point(101, 119);
            this.btnClear.MaximumSize = new System.Drawing.Size(22, 0);
            this.btnClear.MinimumSize = new System.Drawing.Size(22, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(22, 20);
            this.btnClear.StyleController = this.layoutControl1;
            this.btnClear.TabIndex = 6;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnLoad.Location = new System.Drawing.Point(79, 119);
            this.btnLoad.MaximumSize = new System.Drawing.Size(22, 0);
            this.btnLoad.MinimumSize = new System.Drawing.Size(22, 0);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(22, 20);
            this.btnLoad.StyleController = this.layoutControl1;
            this.btnLoad.TabIndex = 5;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // pictureEdit
            // 
            this.pictureEdit.Location = new System.Drawing.Point(54, 26);
            this.pictureEdit.MaximumSize = new System.Drawing.Size(91, 91);
            this.pictureEdit.MinimumSize = new System.Drawing.Size(91, 91);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(91, 91);
            this.pictureEdit.StyleController = this.layoutControl1;
            this.pictureEdit.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupStateValue});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(200, 238);
            this.Root.TextVisible = false;
            // 
            // groupStateValue
            // 
            this.groupStateValue.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupStateValue.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemBtnLoad,
            this.itemBtnClear,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.groupColor,
            this.groupTextColor});
            this.groupStateValue.Location = new System.Drawing.Point(0, 0);
            this.groupStateValue.Name = "groupStateValue";
            this.groupStateValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupStateValue.Size = new System.Drawing.Size(200, 238);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.pictureEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(194, 95);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemBtnLoad
            // 
            this.itemBtnLoad.Control = this.btnLoad;
            this.itemBtnLoad.Location = new System.Drawing.Point(76, 95);
            this.itemBtnLoad.Name = "itemBtnLoad";
            this.itemBtnLoad.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.itemBtnLoad.Size = new System.Drawing.Size(22, 20);
            this.itemBtnLoad.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnLoad.TextVisible = false;
            // 
            // itemBtnClear
            // 
            this.itemBtnClear.Control = this.btnClear;
            this.itemBtnClear.Location = new System.Drawing.Point(98, 95);
            this.itemBtnClear.Name = "itemBtnClear";
            this.itemBtnClear.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.itemBtnClear.Size = new System.Drawing.Size(22, 20);
            this.itemBtnClear.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnClear.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 95);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(76, 20);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(120, 95);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(74, 20);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupColor
            // 
            this.groupColor.AllowHide = false;
            this.groupColor.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupColor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemColorType,
            this.itemColor});
            this.groupColor.Location = new System.Drawing.Point(0, 115);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.groupColor.Size = new System.Drawing.Size(194, 47);
            this.groupColor.Text = "Back Color";
            // 
            // itemColorType
            // 
            this.itemColorType.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemColorType.Control = this.cmbBackColorMode;
            this.itemColorType.Location = new System.Drawing.Point(0, 0);
            this.itemColorType.Name = "itemColorType";
            this.itemColorType.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.itemColorType.Size = new System.Drawing.Size(129, 20);
            this.itemColorType.TextSize = new System.Drawing.Size(0, 0);
            this.itemColorType.TextVisible = false;
            // 
            // itemColor
            // 
            this.itemColor.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.itemColor.Control = this.backColorPickEdit;
            this.itemColor.Location = new System.Drawing.Point(129, 0);
            this.itemColor.Name = "itemColor";
            this.itemColor.OptionsTableLayoutItem.ColumnIndex = 1;
            this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.itemColor.Size = new System.Drawing.Size(55, 20);
            this.itemColor.TextSize = new System.Drawing.Size(0, 0);
            this.itemColor.TextVisible = false;
            // 
            // groupTextColor
            // 
            this.groupTextColor.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupTextColor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.groupTextColor.Location = new System.Drawing.Point(0, 162);
            this.groupTextColor.Name = "groupTextColor";
            this.groupTextColor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.groupTextColor.Size = new System.Drawing.Size(194, 49);
            this.groupTextColor.Text = "Text Color";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbTextColorMode;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(129, 22);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textColorPickEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(129, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(55, 22);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // StateIconEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.MaximumSize = new System.Drawing.Size(200, 238);
            this.MinimumSize = new System.Drawing.Size(200, 238);
            this.Name = "StateIconEditorControl";
            this.Size = new System.Drawing.Size(200, 238);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textColorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTextColorMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backColorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackColorMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupStateValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlGroup groupStateValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnLoad;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnClear;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ColorPickEdit backColorPickEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbBackColorMode;
        private DevExpress.XtraLayout.LayoutControlItem itemColorType;
        private DevExpress.XtraLayout.LayoutControlItem itemColor;
        private DevExpress.XtraLayout.LayoutControlGroup groupColor;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTextColorMode;
        private DevExpress.XtraLayout.LayoutControlGroup groupTextColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ColorPickEdit textColorPickEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
