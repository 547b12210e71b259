/*
 * Fills and sizes a map tooltip for an access door: the door's name, its open state and lock mode
 * (each shown as a colored image plus a localized description), and, when shown, the last
 * unconfirmed alarm. SetControlValues runs the steps in a fixed order: images, then texts, then
 * alarm items, then sizing. Sizing must come last because it measures the texts just filled and
 * reads the alarm item's visibility set in the step before it.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Map;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;
using System.Drawing;
using System.Linq;

namespace Dratara.Presentation.Components.ToolTips
{
	internal class AccessDoorToolTipControl : BaseStateObjectToolTipControl
	{
		public AccessDoorToolTipControl(MapLocalizationTool mapLocalizationTool) : base(mapLocalizationTool)
		{
			InitializeComponent();
			// Records the height from the designer layout (90) before any content-driven resize
			// changes it.
			DefaultControlHeight = Height;
		}

		protected override void SetControlValues(StatePointerMapElement owner)
		{
			SetStateImages();
			FillText();
			PrepareAlarmRelatedItems(itemLastNotConfirmedAlarm, lblLastNotConfirmedAlarm, separator1);
			FitControlToContent();
		}

		/// <summary>
		/// The `as` cast yields null when the base owner is some other element type, so every step
		/// here expects an AccessDoorMapPointerElement owner.
		/// </summary>
		protected AccessDoorMapPointerElement Owner => base.Owner as AccessDoorMapPointerElement;

		private void SetStateImages()
		{
			// A value of 0 gets the unknown image. The open image is colored by the owner's custom
			// or default color for its current state, while the lock image is colored from the
			// lock mode value itself.
			if (Owner.GetDoorOpenStateCurrentValue() == 0)
				imgOpen.Image = CreateUnknownImage();
			else
				imgOpen.Image = CreateColoredImage(Owner.GetCustomOrDefaultColorForCurrentState());

			if (Owner.GetDoorLockModeCurrentValue() == 0)
				imgLock.Image = CreateUnknownImage();
			else
				imgLock.Image = CreateColoredImage(RacsSystemColors.GetFor(Owner.GetDoorLockModeCurrentValue()));
		}

		private void FillText()
		{
			// A non-empty custom text takes the place of the element's name.
			labelObjectName.Text = !Owner.CustomText.IsNullOrEmpty() ? Owner.CustomText : Owner.Name;
			itemOpen.Text = $"{MapLocalizationTool.DoorOpenStateText}:";
			itemLock.Text = $"{MapLocalizationTool.DoorLockModeText}:";
			
			lblOpenDesc.Text = MapLocalizationTool.GetDoorOpenStateDescription(Owner.GetDoorOpenStateCurrentValue());
			lblLockDesc.Text = MapLocalizationTool.GetDoorLockModeDescription(Owner.GetDoorLockModeCurrentValue());
		}

		private void FitControlToContent()
		{
			// Each row's width is its measured texts plus any image width plus fixed padding. For
			// example, caption 30 + image 16 + description 40 + 6 gives 92, and the widest row
			// wins.
			var contentWidthBase = new[]
			{
				MeasureTextWidth(labelObjectName) + 4,
				MeasureTextWidth(itemOpen) + imgOpen.Width + MeasureTextWidth(lblOpenDesc) + 6,
				MeasureTextWidth(itemLock) + imgLock.Width + MeasureTextWidth(lblLockDesc) + 6
			}.ToList();

			// The alarm row only counts while visible, so hidden alarm text cannot widen the
			// tooltip.
			if(IsAlarmInfoVisible())
				contentWidthBase.Add(MeasureTextWidth(itemLastNotConfirmedAlarm) + MeasureTextWidth(lblLastNotConfirmedAlarm) + 6);

			// Setting equal minimum and maximum sizes pins the control to the widest row and the
			// current height.
			MinimumSize = new Size(contentWidthBase.Max(), CurrentControlHeight);
			MaximumSize = MinimumSize;
		}

		/// <summary>
		/// Only Always counts as visible; any other visibility mode is treated as hidden.
		/// </summary>
		private bool IsAlarmInfoVisible() => itemLastNotConfirmedAlarm.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.lblLastNotConfirmedAlarm = new DevExpress.XtraEditors.LabelControl();
			this.lblLockDesc = new DevExpress.XtraEditors.LabelControl();
			this.lblOpenDesc = new DevExpress.XtraEditors.LabelControl();
			this.imgLock = new DevExpress.XtraEditors.PictureEdit();
			this.imgOpen = new DevExpress.XtraEditors.PictureEdit();
			this.labelObjectName = new DevExpress.XtraEditors.LabelControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemObjectName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemOpen = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemLock = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemOpenDesc = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemLockDesc = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemLastNotConfirmedAlarm = new DevExpress.XtraLayout.LayoutControlItem();
			this.separator1 = new DevExpress.XtraLayout.SimpleSeparator();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgLock.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOpen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemOpen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemOpenDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLockDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLastNotConfirmedAlarm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separator1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomization = false;
			this.layoutControl1.AutoSize = true;
			this.layoutControl1.Controls.Add(this.lblLastNotConfirmedAlarm);
			this.layoutControl1.Controls.Add(this.lblLockDesc);
			this.layoutControl1.Controls.Add(this.lblOpenDesc);
			this.layoutControl1.Controls.Add(this.imgLock);
			this.layoutControl1.Controls.Add(this.imgOpen);
			this.layoutControl1.Controls.Add(this.labelObjectName);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(214, 0, 650, 400);
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(95, 90);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// lblLastNotConfirmedAlarm
			// 
			this.lblLastNotConfirmedAlarm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblLastNotConfirmedAlarm.Location = new System.Drawing.Point(10, 70);
			this.lblLastNotConfirmedAlarm.Name = "lblLastNotConfirmedAlarm";
			this.lblLastNotConfirmedAlarm.Size = new System.Drawing.Size(78, 13);
			this.lblLastNotConfirmedAlarm.StyleController = this.layoutControl1;
			this.lblLastNotConfirmedAlarm.TabIndex = 15;
			// 
			// lblLockDesc
			// 
			this.lblLockDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblLockDesc.Location = new System.Drawing.Point(57, 46);
			this.lblLockDesc.MaximumSize = new System.Drawing.Size(0, 13);
			this.lblLockDesc.Name = "lblLockDesc";
			this.lblLockDesc.Size = new System.Drawing.Size(32, 13);
			this.lblLockDesc.StyleController = this.layoutControl1;
			this.lblLockDesc.TabIndex = 14;
			// 
			// lblOpenDesc
			// 
			this.lblOpenDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblOpenDesc.Location = new System.Drawing.Point(57, 26);
			this.lblOpenDesc.Margin = new System.Windows.Forms.Padding(0);
			this.lblOpenDesc.MaximumSize = new System.Drawing.Size(0, 13);
			this.lblOpenDesc.Name = "lblOpenDesc";
			this.lblOpenDesc.Size = new System.Drawing.Size(32, 13);
			this.lblOpenDesc.StyleController = this.layoutControl1;
			this.lblOpenDesc.TabIndex = 13;
			// 
			// imgLock
			// 
			this.imgLock.Location = new System.Drawing.Point(33, 46);
			this.imgLock.Margin = new System.Windows.Forms.Padding(0);
			this.imgLock.MaximumSize = new System.Drawing.Size(16, 16);
			this.imgLock.MinimumSize = new System.Drawing.Size(8, 8);
			this.imgLock.Name = "imgLock";
			this.imgLock.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
			this.imgLock.Properties.AllowFocused = false;
			this.imgLock.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
			this.imgLock.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
			this.imgLock.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.False;
			this.imgLock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.imgLock.Properties.Appearance.Options.UseBackColor = true;
			this.imgLock.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.imgLock.Properties.ReadOnly = true;
			this.imgLock.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
			this.imgLock.Properties.ShowMenu = false;
			this.imgLock.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
			this.imgLock.ShowToolTips = false;
			this.imgLock.Size = new System.Drawing.Size(16, 16);
			this.imgLock.StyleController = this.layoutControl1;
			this.imgLock.TabIndex = 6;
			this.imgLock.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
			// 
			// imgOpen
			// 
			this.imgOpen.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
			this.imgOpen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.imgOpen.Location = new System.Drawing.Point(33, 26);
			this.imgOpen.Margin = new System.Windows.Forms.Padding(0);
			this.imgOpen.MaximumSize = new System.Drawing.Size(16, 16);
			this.imgOpen.MinimumSize = new System.Drawing.Size(8, 8);
			this.imgOpen.Name = "imgOpen";
			this.imgOpen.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
			this.imgOpen.Properties.AllowFocused = false;
			this.imgOpen.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
			this.imgOpen.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
			this.imgOpen.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.False;
			this.imgOpen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.imgOpen.Properties.Appearance.Options.UseBackColor = true;
			this.imgOpen.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Transparent;
			this.imgOpen.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
			this.imgOpen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.imgOpen.Properties.CustomHeight = 8;
			this.imgOpen.Properties.ReadOnly = true;
			this.imgOpen.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
			this.imgOpen.Properties.ShowMenu = false;
			this.imgOpen.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
			this.imgOpen.Properties.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
			this.imgOpen.Properties.UseDisabledStatePainter = false;
			this.imgOpen.ShowToolTips = false;
			this.imgOpen.Size = new System.Drawing.Size(16, 16);
			this.imgOpen.StyleController = this.layoutControl1;
			this.imgOpen.TabIndex = 5;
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
			this.Root.AllowCustomizeChildren = false;
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemObjectName,
            this.itemOpen,
            this.itemLock,
            this.itemOpenDesc,
            this.itemLockDesc,
            this.itemLastNotConfirmedAlarm,
            this.separator1});
			this.Root.Name = "Root";
			this.Root.OptionsItemText.TextToControlDistance = 1;
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.Root.Size = new System.Drawing.Size(95, 90);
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
			// itemOpen
			// 
			this.itemOpen.AppearanceItemCaption.Options.UseTextOptions = true;
			this.itemOpen.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemOpen.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.itemOpen.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.itemOpen.Control = this.imgOpen;
			this.itemOpen.Location = new System.Drawing.Point(0, 22);
			this.itemOpen.Name = "itemOpen";
			this.itemOpen.OptionsToolTip.EnableIconToolTip = false;
			this.itemOpen.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
			this.itemOpen.Size = new System.Drawing.Size(51, 20);
			this.itemOpen.Text = "Open";
			this.itemOpen.TextSize = new System.Drawing.Size(26, 13);
			// 
			// itemLock
			// 
			this.itemLock.AppearanceItemCaption.Options.UseTextOptions = true;
			this.itemLock.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemLock.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.itemLock.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.itemLock.Control = this.imgLock;
			this.itemLock.Location = new System.Drawing.Point(0, 42);
			this.itemLock.Name = "itemLock";
			this.itemLock.OptionsToolTip.EnableIconToolTip = false;
			this.itemLock.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
			this.itemLock.Size = new System.Drawing.Size(51, 20);
			this.itemLock.Text = "Lock";
			this.itemLock.TextSize = new System.Drawing.Size(26, 13);
			// 
			// itemOpenDesc
			// 
			this.itemOpenDesc.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.itemOpenDesc.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemOpenDesc.Control = this.lblOpenDesc;
			this.itemOpenDesc.Location = new System.Drawing.Point(51, 22);
			this.itemOpenDesc.Name = "itemOpenDesc";
			this.itemOpenDesc.OptionsToolTip.EnableIconToolTip = false;
			this.itemOpenDesc.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
			this.itemOpenDesc.Size = new System.Drawing.Size(36, 20);
			this.itemOpenDesc.TextSize = new System.Drawing.Size(0, 0);
			this.itemOpenDesc.TextVisible = false;
			// 
			// itemLockDesc
			// 
			this.itemLockDesc.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.itemLockDesc.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemLockDesc.Control = this.lblLockDesc;
			this.itemLockDesc.Location = new System.Drawing.Point(51, 42);
			this.itemLockDesc.Name = "itemLockDesc";
			this.itemLockDesc.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
			this.itemLockDesc.Size = new System.Drawing.Size(36, 20);
			this.itemLockDesc.TextSize = new System.Drawing.Size(0, 0);
			this.itemLockDesc.TextVisible = false;
			// 
			// itemLastNotConfirmedAlarm
			// 
			this.itemLastNotConfirmedAlarm.AllowHtmlStringInCaption = true;
			this.itemLastNotConfirmedAlarm.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.itemLastNotConfirmedAlarm.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemLastNotConfirmedAlarm.Control = this.lblLastNotConfirmedAlarm;
			this.itemLastNotConfirmedAlarm.CustomizationFormText = " ";
			this.itemLastNotConfirmedAlarm.Location = new System.Drawing.Point(0, 63);
			this.itemLastNotConfirmedAlarm.Name = "itemLastNotConfirmedAlarm";
			this.itemLastNotConfirmedAlarm.Size = new System.Drawing.Size(87, 19);
			this.itemLastNotConfirmedAlarm.Text = " ";
			this.itemLastNotConfirmedAlarm.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.itemLastNotConfirmedAlarm.TextSize = new System.Drawing.Size(3, 13);
			this.itemLastNotConfirmedAlarm.TextToControlDistance = 0;
			// 
			// separator1
			// 
			this.separator1.AllowHotTrack = false;
			this.separator1.Location = new System.Drawing.Point(0, 62);
			this.separator1.Name = "separator1";
			this.separator1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.separator1.Size = new System.Drawing.Size(87, 1);
			// 
			// AccessDoorToolTipControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.layoutControl1);
			this.Name = "AccessDoorToolTipControl";
			this.Size = new System.Drawing.Size(95, 90);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imgLock.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgOpen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemObjectName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemOpen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemOpenDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLockDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLastNotConfirmedAlarm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separator1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.PictureEdit imgLock;
		private DevExpress.XtraEditors.PictureEdit imgOpen;
		private LabelControl labelObjectName;
		private DevExpress.XtraLayout.LayoutControlItem itemObjectName;
		private DevExpress.XtraLayout.LayoutControlItem itemOpen;
		private DevExpress.XtraLayout.LayoutControlItem itemLock;
		private LabelControl lblLockDesc;
		private LabelControl lblOpenDesc;
		private DevExpress.XtraLayout.LayoutControlItem itemOpenDesc;
		private DevExpress.XtraLayout.LayoutControlItem itemLockDesc;
		private LabelControl lblLastNotConfirmedAlarm;
		private DevExpress.XtraLayout.LayoutControlItem itemLastNotConfirmedAlarm;
		private DevExpress.XtraLayout.SimpleSeparator separator1;
	}
}
