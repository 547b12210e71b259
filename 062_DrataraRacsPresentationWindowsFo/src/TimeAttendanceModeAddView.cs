/*
 * Lets a user enter a new time-attendance mode through DevExpress editors: code, name, type,
 * status, color, LCD message and keypad shortcut. The caller fills the type and status combos and
 * the shortcut lookup with the Fill methods, may prefill name and shortcut with SetDefaultValues,
 * and sets captions through the Label setters. It then reads the entry back through the getter
 * properties. Validation results are shown against five of the editors, and the test command is
 * forwarded to the typed events handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class TimeAttendanceModeAddView : AddView, ITimeAttendanceModeAddView
    {
        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private TextEdit txtLcdMessage;
        private LayoutControlItem itemLCDMessage;
        private LayoutControlItem itemCode;
        private ImageComboBoxEdit cmbStatuses;
        private LayoutControlItem itemStatus;
        private ImageComboBoxEdit cmbType;
        private LayoutControlItem itemType;
        private LookUpEdit cmbKeypadShortcut;
        private LayoutControlItem itemKeypadShortcut;
        private SpinEdit txtCode;
        private ColorPickEdit colorPickEdit;
        private LayoutControlItem itemColor;

        public TimeAttendanceModeAddView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The OK command is filtered out, so the base class never changes the OK button's state;
        /// all other commands pass through unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != CommandCode.OK)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Resets the shortcut, LCD message, name, code and status editors; the type combo and
        /// color picker keep their current values.
        /// </summary>
        public override void ClearControls()
        {
            cmbKeypadShortcut.EditValue = null;
            txtLcdMessage.Text = string.Empty;
            txtName.Text = String.Empty;
            txtCode.Text = string.Empty;
            cmbStatuses.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these five editors are passed, so errors for type or color have no editor here
            // to be shown against.
            ShowErrors(validationResult, cmbKeypadShortcut, txtCode, txtName, cmbStatuses, txtLcdMessage);
        }

        /// <summary>
        /// Hides the base property with the typed events interface; the getter casts explicitly, so
        /// a base handler of another type throws on read.
        /// </summary>
        public new ITimeAttendanceModeAddViewEvents EventsHandler
        {
            get
            {
                return (ITimeAttendanceModeAddViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void SetDefaultValues(TimeAttendanceMode timeAttendanceMode)
        {
            cmbKeypadShortcut.EditValue = timeAttendanceMode.KeypadShortcut;
            txtName.Text = timeAttendanceMode.Name;
        }

        public void FillControls(IList<ListItem> statuses)
        {
            // Item values are added as byte, which matches the AsByteValue conversion in Status.
            cmbStatuses.AddItemsFromListItems(statuses, typeof(byte), false);
            // Preselects the first entry so Status has a value before the user picks one.
            cmbStatuses.SelectedIndex = 0;
        }

        public void FillTypes(IList<ListItem> types)
        {
            cmbType.AddItemsFromListItems(types, typeof(byte), false);
            cmbType.SelectedIndex = 0;
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShortcutValues)
        {
            // The lookup shows each item's Name and stores its Value as EditValue, as configured
            // in InitializeComponent.
            cmbKeypadShortcut.Properties.DataSource = keypadShortcutValues;
        }

        public string Code
        {
            // The spin editor allows whole numbers up to 254; the value is zero-padded to three
            // digits, so 7 becomes "007".
            get { return txtCode.Value.ToString("000"); }
        }

        public string TimeAttendanceModeName
        {
            get { return txtName.Text; }
        }

        public string LcdMessage
        {
            get { return txtLcdMessage.Text; }
        }

        public int KeypadShortcut
        {
            // EditValue here is the Value member of the chosen keypad shortcut item, not its
            // displayed Name.
            get { return ConversionHelper.AsIntValue(cmbKeypadShortcut.EditValue); }
        }

        public byte Status
        {
            get { return ConversionHelper.AsByteValue(cmbStatuses.EditValue); }
        }

        public int? Color
        {
            // Returns null only when EditValue is null; the designer starts it at Color.Empty,
            // which is not null, so an int is returned until EditValue is cleared.
            get { return colorPickEdit.EditValue == null ? null : (int?)colorPickEdit.Color.ToArgb(); }
        }

        public byte Type
        {
            get { return ConversionHelper.AsByteValue(cmbType.EditValue); }
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler has been set.
            EventsHandler?.OnTestCommand();
        }

        public string LabelCode
        {
            // Caption and customization text get the same string, so the layout customization form
            // shows the label users see.
            set { itemCode.Text = itemCode.CustomizationFormText = value; }
        }

        public string LabelLCDMessage
        {
            set { itemLCDMessage.Text = itemLCDMessage.CustomizationFormText = value; }
        }

        public string LabelName
        {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelStatus
        {
            set { itemStatus.Text = itemStatus.CustomizationFormText = value; }
        }

        public string LabelType
        {
            set { itemType.Text = itemType.CustomizationFormText = value; }
        }

        public string LabelKeypadShortcut
        {
            set { itemKeypadShortcut.Text = itemKeypadShortcut.CustomizationFormText = value; }
        }

        public string LabelColor
        {
            set { itemColor.Text = itemColor.CustomizationFormText = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before base disposal so its components are released
            // with the view.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TimeAttendanceModeAddView));
            layoutControl2 = new LayoutControl();
            cmbKeypadShortcut = new LookUpEdit();
            cmbType = new ImageComboBoxEdit();
            cmbStatuses = new ImageComboBoxEdit();
            txtLcdMessage = new TextEdit();
            txtName = new TextEdit();
            txtCode = new SpinEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            itemName = new LayoutControlItem();
            itemLCDMessage = new LayoutControlItem();
            itemStatus = new LayoutControlItem();
            itemType = new LayoutControlItem();
            itemCode = new LayoutControlItem();
            itemKeypadShortcut = new LayoutControlItem();
            colorPickEdit = new ColorPickEdit();
            itemColor = new LayoutControlItem();
            ((ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((ISupportInitialize)editBottomEmptySpaceItem).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)cmbKeypadShortcut.Properties).BeginInit();
            ((ISupportInitialize)cmbType.Properties).BeginInit();
            ((ISupportInitialize)cmbStatuses.Properties).BeginInit();
            ((ISupportInitialize)txtLcdMessage.Properties).BeginInit();
            ((ISupportInitialize)txtName.Properties).BeginInit();
            ((ISupportInitialize)txtCode.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)itemName).BeginInit();
            ((ISupportInitialize)itemLCDMessage).BeginInit();
            ((ISupportInitialize)itemStatus).BeginInit();
            ((ISupportInitialize)itemType).BeginInit();
            ((ISupportInitialize)itemCode).BeginInit();
            ((ISupportInitialize)itemKeypadShortcut).BeginInit();
            ((ISupportInitialize)colorPickEdit.Properties).BeginInit();
            ((ISupportInitialize)itemColor).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new Point(222, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new Point(312, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new Point(0, 216);
            layoutControlBase.Size = new Size(400, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            editBottomEmptySpaceItem.Size = new Size(220, 28);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(400, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(colorPickEdit);
            layoutControl2.Controls.Add(cmbKeypadShortcut);
            layoutControl2.Controls.Add(cmbType);
            layoutControl2.Controls.Add(cmbStatuses);
            layoutControl2.Controls.Add(txtLcdMessage);
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(txtCode);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(400, 196);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            controlIdExtender.SetControlId(cmbKeypadShortcut, null);
            cmbKeypadShortcut.Location = new Point(113, 172);
            cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            cmbKeypadShortcut.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbKeypadShortcut.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Name") });
            cmbKeypadShortcut.Properties.DisplayMember = "Name";
            cmbKeypadShortcut.Properties.PopupSizeable = false;
            cmbKeypadShortcut.Properties.ShowHeader = false;
            cmbKeypadShortcut.Properties.TextEditStyle = TextEditStyles.Standard;
            cmbKeypadShortcut.Properties.ValueMember = "Value";
            cmbKeypadShortcut.Size = new Size(283, 20);
            cmbKeypadShortcut.StyleController = layoutControl2;
            cmbKeypadShortcut.TabIndex = 15;
            cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // cmbType
            // 
            controlIdExtender.SetControlId(cmbType, null);
            cmbType.Location = new Point(113, 60);
            cmbType.Name = "cmbType";
            cmbType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbType.Size = new Size(283, 20);
            cmbType.StyleController = layoutControl2;
            cmbType.TabIndex = 14;
            // 
            // cmbStatuses
            // 
            controlIdExtender.SetControlId(cmbStatuses, null);
            cmbStatuses.Location = new Point(113, 88);
            cmbStatuses.Name = "cmbStatuses";
            cmbStatuses.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbStatuses.Size = new Size(283, 20);
            cmbStatuses.StyleController = layoutControl2;
            cmbStatuses.TabIndex = 13;
            cmbStatuses.Tag = "Status";
            // 
            // txtLcdMessage
            // 
            controlIdExtender.SetControlId(txtLcdMessage, null);
            txtLcdMessage.Location = new Point(113, 144);
            txtLcdMessage.Name = "txtLcdMessage";
            txtLcdMessage.Properties.MaxLength = 32;
            txtLcdMessage.Size = new Size(283, 20);
            txtLcdMessage.StyleController = layoutControl2;
            txtLcdMessage.TabIndex = 11;
            txtLcdMessage.Tag = "LcdMessage";
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, null);
            txtName.Location = new Point(113, 32);
            txtName.Name = "txtName";
            txtName.Size = new Size(283, 20);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 9;
            txtName.Tag = "Name";
            // 
            // txtCode
            // 
            controlIdExtender.SetControlId(txtCode, null);
            txtCode.EditValue = 0m;
            txtCode.Location = new Point(113, 4);
            txtCode.Name = "txtCode";
            txtCode.Properties.Appearance.Options.UseTextOptions = true;
            txtCode.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            txtCode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            txtCode.Properties.EditFormat.FormatType = FormatType.Custom;
            txtCode.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            txtCode.Properties.IsFloatValue = false;
            txtCode.Properties.Mask.EditMask = "d";
            txtCode.Properties.MaxLength = 3;
            txtCode.Properties.MaxValue = 254m;
            txtCode.Size = new Size(283, 20);
            txtCode.StyleController = layoutControl2;
            txtCode.TabIndex = 12;
            txtCode.Tag = "Code";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { itemName, itemLCDMessage, itemStatus, itemType, itemCode, itemKeypadShortcut, itemColor });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(400, 196);
            layoutControlGroup1.TextVisible = false;
            // 
            // itemName
            // 
            itemName.Control = txtName;
            itemName.CustomizationFormText = "itemName";
            itemName.Location = new Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new Size(400, 28);
            itemName.TextSize = new Size(97, 13);
            // 
            // itemLCDMessage
            // 
            itemLCDMessage.Control = txtLcdMessage;
            itemLCDMessage.CustomizationFormText = "itemLCDMessage";
            itemLCDMessage.Location = new Point(0, 140);
            itemLCDMessage.Name = "itemLCDMessage";
            itemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemLCDMessage.Size = new Size(400, 28);
            itemLCDMessage.TextSize = new Size(97, 13);
            // 
            // itemStatus
            // 
            itemStatus.Control = cmbStatuses;
            itemStatus.CustomizationFormText = "itemStatus";
            itemStatus.Location = new Point(0, 84);
            itemStatus.Name = "itemStatus";
            itemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemStatus.Size = new Size(400, 28);
            itemStatus.TextSize = new Size(97, 13);
            // 
            // itemType
            // 
            itemType.Control = cmbType;
            itemType.CustomizationFormText = "itemType";
            itemType.Location = new Point(0, 56);
            itemType.Name = "itemType";
            itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemType.Size = new Size(400, 28);
            itemType.TextSize = new Size(97, 13);
            // 
            // itemCode
            // 
            itemCode.Control = txtCode;
            itemCode.CustomizationFormText = "itemCode";
            itemCode.Location = new Point(0, 0);
            itemCode.Name = "itemCode";
            itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCode.Size = new Size(400, 28);
            itemCode.TextSize = new Size(97, 13);
            // 
            // itemKeypadShortcut
            // 
            itemKeypadShortcut.Control = cmbKeypadShortcut;
            itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            itemKeypadShortcut.Location = new Point(0, 168);
            itemKeypadShortcut.Name = "itemKeypadShortcut";
            itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemKeypadShortcut.Size = new Size(400, 28);
            itemKeypadShortcut.TextSize = new Size(97, 13);
            // 
            // colorPickEdit
            // 
            controlIdExtender.SetControlId(colorPickEdit, null);
            colorPickEdit.EditValue = System.Drawing.Color.Empty;
            colorPickEdit.Location = new Point(113, 116);
            colorPickEdit.Name = "colorPickEdit";
            colorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            colorPickEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            colorPickEdit.Properties.ColorAlignment = HorzAlignment.Center;
            colorPickEdit.Size = new Size(283, 20);
            colorPickEdit.StyleController = layoutControl2;
            colorPickEdit.TabIndex = 16;
            // 
            // itemColor
            // 
            itemColor.Control = colorPickEdit;
            itemColor.Location = new Point(0, 112);
            itemColor.Name = "itemColor";
            itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemColor.Size = new Size(400, 28);
            itemColor.TextSize = new Size(97, 13);
            // 
            // TimeAttendanceModeAddView
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "TimeAttendanceModeAddView";
            ParentHeight = 244;
            ParentWidth = 400;
            Size = new Size(400, 244);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)editBottomEmptySpaceItem).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)cmbKeypadShortcut.Properties).EndInit();
            ((ISupportInitialize)cmbType.Properties).EndInit();
            ((ISupportInitialize)cmbStatuses.Properties).EndInit();
            ((ISupportInitialize)txtLcdMessage.Properties).EndInit();
            ((ISupportInitialize)txtName.Properties).EndInit();
            ((ISupportInitialize)txtCode.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)itemName).EndInit();
            ((ISupportInitialize)itemLCDMessage).EndInit();
            ((ISupportInitialize)itemStatus).EndInit();
            ((ISupportInitialize)itemType).EndInit();
            ((ISupportInitialize)itemCode).EndInit();
            ((ISupportInitialize)itemKeypadShortcut).EndInit();
            ((ISupportInitialize)colorPickEdit.Properties).EndInit();
            ((ISupportInitialize)itemColor).EndInit();
            ResumeLayout(false);
        }
    }
}
