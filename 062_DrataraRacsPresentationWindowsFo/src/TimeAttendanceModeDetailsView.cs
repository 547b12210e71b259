/*
 * Shows a single time attendance mode record in a DevExpress layout form that the user cannot
 * edit. A presenter first fills the status, type and keypad shortcut lists, then loads a record
 * with FillControls or empties the form with ClearControls. When the control loads, every child
 * editor is made read-only. SetCommandState adjusts the base toolbar handling for certain command
 * codes. The Label and group text setters push localized captions into the layout items, and the
 * test command is forwarded to the typed events handler.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

#endregion //System
#region Dratara
#endregion //Dratara

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Gets its toolbar, layout root and error label from DetailsView and binds them to the editors
    /// built here.
    /// </summary>
    public class TimeAttendanceModeDetailsView : DetailsView, ITimeAttendanceModeDetailsView
    {
        #region Constructors

        public TimeAttendanceModeDetailsView()
        {
            // Creates all editors and layout items. Until this runs, every component field is
            // null, so no Fill or Label member can be used before construction ends.
            InitializeComponent();
        }

        #endregion

        #region Components

        /// <summary>
        /// Container for designer components. Dispose frees it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private TextEdit txtLcdMessage;
        private LayoutControlItem itemLCDMessage;
        private EmptySpaceItem emptySpaceItem2;
        private TextEdit txtID;
        private LayoutControlItem layoutControlItem1;
        private TextEdit txtCode;
        private LayoutControlItem itemCode;
        private ImageComboBoxEdit cmbStatuses;
        private LayoutControlItem itemStatus;
        private ImageComboBoxEdit cmbType;
        private LayoutControlItem itemType;
        /// <summary>
        /// Lookup bound to a ParameterValue list. It shows each item's Name and stores its Value.
        /// </summary>
        private LookUpEdit cmbKeypadShortcut;
        private LayoutControlItem itemKeypadShortcut;
        private LayoutControlGroup groupGeneral;
        private ColorPickEdit colorPickEdit;
        private LayoutControlItem itemColor;

        #endregion //Components

        #region ITimeAttendanceModeDetailsView Members

        /// <summary>
        /// Wired to Load at the end of InitializeComponent, so the read-only state is applied only
        /// after the controls exist.
        /// </summary>
        private void TimeAttendanceModeDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Passes this view as the root and true as the flag. Because it runs from Load,
            // editors added afterwards are not covered.
            ControlPropertiesHelper.SetChildsReadOnly(this, true);
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command,
            Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The base handling runs first, and then the ID box is forced enabled but
                // read-only. Whatever the base sets, the ID stays readable and never editable.
                case 4:
                    base.SetCommandState(command, commandState);
                    txtID.Enabled = true;
                    txtID.Properties.ReadOnly = true;
                    break;
                case 7:
                    // The base is not called for this code. Its usual handling is skipped, and
                    // only the print button is hidden.
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                // Code 1 is ignored completely, so neither the base nor this view reacts to it.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtID.Text                 = string.Empty;
            cmbKeypadShortcut.EditValue= null;
            txtLcdMessage.Text         = string.Empty;
            txtName.Text               = string.Empty;
            txtCode.Text               = string.Empty;
            cmbStatuses.EditValue      = null;
        }

        /// <summary>
        /// Hides the base property. The getter casts, so a handler of any other type throws
        /// InvalidCastException, while null passes through.
        /// </summary>
        public new ITimeAttendanceModeDetailsViewEvents EventsHandler
        {
            get => (ITimeAttendanceModeDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(TimeAttendanceMode timeAttendanceMode)
        {
            this.txtID.Text                = $"{timeAttendanceMode.ID}";
            this.cmbKeypadShortcut.EditValue= timeAttendanceMode.KeypadShortcut;
            this.txtLcdMessage.Text        = timeAttendanceMode.DisplayLcdMessage;
            this.txtName.Text              = timeAttendanceMode.DisplayName;
            this.txtCode.Text              = timeAttendanceMode.Code;
            this.cmbStatuses.EditValue     = timeAttendanceMode.Status;
            this.cmbType.EditValue         = timeAttendanceMode.Type;

            // The stored colour is a packed ARGB integer. For example, 0xFFFF0000 (-65536) gives
            // alpha 255 and red 255, which is opaque red. When no colour is stored, the picker is
            // cleared.
            if (timeAttendanceMode.Color != null)
                this.colorPickEdit.EditValue = Color.FromArgb(timeAttendanceMode.Color.Value);
            else
                this.colorPickEdit.EditValue = null;
        }

        public void FillStatuses(IList<ListItem> statuses)
        {
            // Item values are added as byte. Status is assigned directly in FillControls, so it
            // must have that same type for an item to appear selected.
            cmbStatuses.AddItemsFromListItems(statuses, typeof(byte), false);
        }

        public void FillTypes(IList<ListItem> types)
        {
            cmbType.AddItemsFromListItems(types, typeof(byte), false);
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            // Binding relies on the designer's DisplayMember "Name" and ValueMember "Value".
            // Clearing Buttons removes the drop-down button added in InitializeComponent.
            cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
            cmbKeypadShortcut.Properties.Buttons.Clear();
        }

        public void OnTestCommand()
        {
            // With no handler attached, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region ITimeAttendanceModeDetailsViewLocalizableElements Members

        public string LabelCode
        {
            // The chained assignment sets the visible caption and the customization form text to
            // the same string.
            set => itemCode.Text = itemCode.CustomizationFormText = value;
        }

        public string LabelLCDMessage
        {
            set => itemLCDMessage.Text = itemLCDMessage.CustomizationFormText = value;
        }

        public string LabelName
        {
            set => itemName.Text = itemName.CustomizationFormText = value;
        }

        public string LabelKeypadShortcut
        {
            set => itemKeypadShortcut.Text = itemKeypadShortcut.CustomizationFormText = value;
        }

        public string LabelStatus
        {
            set => itemStatus.Text = itemStatus.CustomizationFormText = value;
        }

        public string LabelColor
        {
            set => itemColor.Text = itemColor.CustomizationFormText = value;
        }

        public string LabelType
        {
            set => itemType.Text = itemType.CustomizationFormText = value;
        }

        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeAttendanceModeDetailsView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.itemLCDMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbStatuses = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.colorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLCDMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatuses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.colorPickEdit);
            this.layoutControl1.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl1.Controls.Add(this.cmbType);
            this.layoutControl1.Controls.Add(this.cmbStatuses);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtLcdMessage);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(594, 296);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLcdMessage, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbStatuses, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbKeypadShortcut, 0);
            this.layoutControl1.Controls.SetChildIndex(this.colorPickEdit, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupGeneral});
            this.layoutControlGroup1.Size = new System.Drawing.Size(577, 301);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 291);
            this.emptySpaceItem1.Size = new System.Drawing.Size(406, 10);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(573, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(577, 40);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(116, 124);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(283, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 10;
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 56);
            this.itemName.MaxSize = new System.Drawing.Size(400, 28);
            this.itemName.MinSize = new System.Drawing.Size(400, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(400, 28);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(116, 236);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Size = new System.Drawing.Size(283, 20);
            this.txtLcdMessage.StyleController = this.layoutControl1;
            this.txtLcdMessage.TabIndex = 12;
            // 
            // itemLCDMessage
            // 
            this.itemLCDMessage.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemLCDMessage.AppearanceItemCaption.Options.UseFont = true;
            this.itemLCDMessage.Control = this.txtLcdMessage;
            this.itemLCDMessage.CustomizationFormText = "itemLCDMessage";
            this.itemLCDMessage.Location = new System.Drawing.Point(0, 168);
            this.itemLCDMessage.Name = "itemLCDMessage";
            this.itemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLCDMessage.Size = new System.Drawing.Size(400, 28);
            this.itemLCDMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(406, 40);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(171, 261);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(116, 68);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(283, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 13;
            this.txtID.Tag = "ID";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtID;
            this.layoutControlItem1.CustomizationFormText = "ID:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(400, 28);
            this.layoutControlItem1.Text = "ID:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(97, 13);
            // 
            // txtCode
            // 
            this.controlIdExtender.SetControlId(this.txtCode, null);
            this.txtCode.Location = new System.Drawing.Point(116, 96);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(283, 20);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 14;
            // 
            // itemCode
            // 
            this.itemCode.AppearanceItemCaption.Options.UseFont = true;
            this.itemCode.Control = this.txtCode;
            this.itemCode.CustomizationFormText = "itemCode";
            this.itemCode.Location = new System.Drawing.Point(0, 28);
            this.itemCode.Name = "itemCode";
            this.itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCode.Size = new System.Drawing.Size(400, 28);
            this.itemCode.TextSize = new System.Drawing.Size(97, 13);
            // 
            // cmbStatuses
            // 
            this.controlIdExtender.SetControlId(this.cmbStatuses, null);
            this.cmbStatuses.Location = new System.Drawing.Point(116, 180);
            this.cmbStatuses.Name = "cmbStatuses";
            this.cmbStatuses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cmbStatuses.Size = new System.Drawing.Size(283, 20);
            this.cmbStatuses.StyleController = this.layoutControl1;
            this.cmbStatuses.TabIndex = 15;
            // 
            // itemStatus
            // 
            this.itemStatus.Control = this.cmbStatuses;
            this.itemStatus.CustomizationFormText = "itemStatus";
            this.itemStatus.Location = new System.Drawing.Point(0, 112);
            this.itemStatus.Name = "itemStatus";
            this.itemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStatus.Size = new System.Drawing.Size(400, 28);
            this.itemStatus.TextSize = new System.Drawing.Size(97, 13);
            // 
            // cmbType
            // 
            this.controlIdExtender.SetControlId(this.cmbType, null);
            this.cmbType.Location = new System.Drawing.Point(116, 152);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(283, 20);
            this.cmbType.StyleController = this.layoutControl1;
            this.cmbType.TabIndex = 16;
            // 
            // itemType
            // 
            this.itemType.Control = this.cmbType;
            this.itemType.CustomizationFormText = "itemType";
            this.itemType.Location = new System.Drawing.Point(0, 84);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(400, 28);
            this.itemType.TextSize = new System.Drawing.Size(97, 13);
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(116, 264);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(283, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl1;
            this.cmbKeypadShortcut.TabIndex = 17;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 196);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(400, 28);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemCode,
            this.itemName,
            this.itemType,
            this.itemStatus,
            this.itemLCDMessage,
            this.itemKeypadShortcut,
            this.itemColor});
            this.groupGeneral.Location = new System.Drawing.Point(0, 40);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(406, 251);
            this.groupGeneral.Text = " General";
            // 
            // colorPickEdit
            // 
            this.controlIdExtender.SetControlId(this.colorPickEdit, null);
            this.colorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit.Location = new System.Drawing.Point(116, 208);
            this.colorPickEdit.Name = "colorPickEdit";
            this.colorPickEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorPickEdit.Size = new System.Drawing.Size(283, 20);
            this.colorPickEdit.StyleController = this.layoutControl1;
            this.colorPickEdit.TabIndex = 18;
            // 
            // itemColor
            // 
            this.itemColor.Control = this.colorPickEdit;
            this.itemColor.Location = new System.Drawing.Point(0, 140);
            this.itemColor.Name = "itemColor";
            this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemColor.Size = new System.Drawing.Size(400, 28);
            this.itemColor.TextSize = new System.Drawing.Size(97, 13);
            // 
            // TimeAttendanceModeDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "TimeAttendanceModeDetailsView";
            this.Size = new System.Drawing.Size(594, 316);
            this.Load += new System.EventHandler(this.TimeAttendanceModeDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLCDMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatuses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
