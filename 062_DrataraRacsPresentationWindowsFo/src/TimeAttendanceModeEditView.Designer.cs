namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using Dratara.Presentation.Utils;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Infrastructure.Utils.Helpers;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.Utils;
    
    public class TimeAttendanceModeEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView,
        Dratara.Racs.Application.Views.StandardView.ITimeAttendanceModeEditView,
        Dratara.Racs.Application.Views.StandardView.ITimeAttendanceModeEditViewLocalizableElements,
        Dratara.Racs.Application.Views.StandardView.ITimeAttendanceModeEditViewEvents
    {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeAttendanceModeEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbStatuses = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLCDMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.colorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatuses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLCDMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 245);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(400, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(220, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(220, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(310, 0);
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
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.colorPickEdit);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.cmbType);
            this.layoutControl2.Controls.Add(this.cmbStatuses);
            this.layoutControl2.Controls.Add(this.txtCode);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtLcdMessage);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 225);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(113, 200);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(283, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 16;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // cmbType
            // 
            this.controlIdExtender.SetControlId(this.cmbType, null);
            this.cmbType.Location = new System.Drawing.Point(113, 88);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Size = new System.Drawing.Size(283, 20);
            this.cmbType.StyleController = this.layoutControl2;
            this.cmbType.TabIndex = 15;
            // 
            // cmbStatuses
            // 
            this.controlIdExtender.SetControlId(this.cmbStatuses, null);
            this.cmbStatuses.Location = new System.Drawing.Point(113, 116);
            this.cmbStatuses.Name = "cmbStatuses";
            this.cmbStatuses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatuses.Size = new System.Drawing.Size(283, 20);
            this.cmbStatuses.StyleController = this.layoutControl2;
            this.cmbStatuses.TabIndex = 14;
            this.cmbStatuses.Tag = "Status";
            // 
            // txtCode
            // 
            this.controlIdExtender.SetControlId(this.txtCode, null);
            this.txtCode.Location = new System.Drawing.Point(113, 32);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 32;
            this.txtCode.Size = new System.Drawing.Size(283, 20);
            this.txtCode.StyleController = this.layoutControl2;
            this.txtCode.TabIndex = 13;
            this.txtCode.Tag = "Code";
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(113, 4);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(283, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 12;
            this.txtID.Tag = "ID";
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(113, 172);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Properties.MaxLength = 32;
            this.txtLcdMessage.Size = new System.Drawing.Size(283, 20);
            this.txtLcdMessage.StyleController = this.layoutControl2;
            this.txtLcdMessage.TabIndex = 11;
            this.txtLcdMessage.Tag = "LcdMessage";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(113, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(283, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 9;
            this.txtName.Tag = "Name";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.layoutControlItem1,
            this.itemLCDMessage,
            this.itemStatus,
            this.itemType,
            this.itemCode,
            this.itemKeypadShortcut,
            this.itemColor});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 225);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 56);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(400, 28);
            this.itemName.TextSize = new System.Drawing.Size(97, 13);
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
            // itemLCDMessage
            // 
            this.itemLCDMessage.Control = this.txtLcdMessage;
            this.itemLCDMessage.CustomizationFormText = "itemLCDMessage";
            this.itemLCDMessage.Location = new System.Drawing.Point(0, 168);
            this.itemLCDMessage.Name = "itemLCDMessage";
            this.itemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLCDMessage.Size = new System.Drawing.Size(400, 28);
            this.itemLCDMessage.TextSize = new System.Drawing.Size(97, 13);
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
            // itemCode
            // 
            this.itemCode.Control = this.txtCode;
            this.itemCode.CustomizationFormText = "itemCode";
            this.itemCode.Location = new System.Drawing.Point(0, 28);
            this.itemCode.Name = "itemCode";
            this.itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCode.Size = new System.Drawing.Size(400, 28);
            this.itemCode.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 196);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(400, 29);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // colorPickEdit
            // 
            this.controlIdExtender.SetControlId(this.colorPickEdit, null);
            this.colorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit.Location = new System.Drawing.Point(113, 144);
            this.colorPickEdit.Name = "colorPickEdit";
            this.colorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorPickEdit.Size = new System.Drawing.Size(283, 20);
            this.colorPickEdit.StyleController = this.layoutControl2;
            this.colorPickEdit.TabIndex = 17;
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
            // TimeAttendanceModeEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "TimeAttendanceModeEditView";
            this.ParentHeight = 273;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 273);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatuses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLCDMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private TextEdit txtLcdMessage;
        private LayoutControlItem itemLCDMessage;
        private TextEdit txtID;
        private LayoutControlItem layoutControlItem1;
        private TextEdit txtCode;
        private LayoutControlItem itemCode;
        private ImageComboBoxEdit cmbStatuses;
        private LayoutControlItem itemStatus;
        private ImageComboBoxEdit cmbType;
        private LayoutControlItem itemType;
        private LookUpEdit cmbKeypadShortcut;
        private LayoutControlItem itemKeypadShortcut;
        private ColorPickEdit colorPickEdit;
        private LayoutControlItem itemColor;

        public TimeAttendanceModeEditView()
        {
            this.InitializeComponent();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    this.txtID.Enabled = true;
                    this.txtID.Properties.ReadOnly = true;
                    this.txtCode.Enabled = true;
                    this.txtCode.Properties.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        public override void ClearControls()
        {
            this.txtID.Text = string.Empty;
            this.cmbKeypadShortcut.EditValue = null;
            this.txtLcdMessage.Text = string.Empty;
            this.txtName.Text = string.Empty;
            this.txtCode.Text = string.Empty;
            this.cmbStatuses.EditValue = null;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            this.ShowErrors(validationResult, new Control[] { this.cmbKeypadShortcut, this.txtCode, this.txtName, this.cmbStatuses, this.txtLcdMessage });
        }

        public new Racs.Application.Views.StandardView.ITimeAttendanceModeEditViewEvents EventsHandler
        {
            get
            {
                return (Racs.Application.Views.StandardView.ITimeAttendanceModeEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(Racs.Domain.MainModule.Entities.TimeAttendanceMode timeAttendanceMode)
        {
            this.txtID.Text = string.Format("{0}", timeAttendanceMode.ID);
            this.cmbKeypadShortcut.EditValue = timeAttendanceMode.KeypadShortcut;
            this.txtName.Text = timeAttendanceMode.DisplayName;
            this.txtCode.Text = timeAttendanceMode.Code;
            this.txtLcdMessage.Text = timeAttendanceMode.DisplayLcdMessage;
            this.cmbStatuses.EditValue = timeAttendanceMode.Status;
            this.cmbType.EditValue = timeAttendanceMode.Type;
            if (timeAttendanceMode.Color != null)
            {
                this.colorPickEdit.EditValue = System.Drawing.Color.FromArgb(timeAttendanceMode.Color.Value);
            }
            else
            {
                this.colorPickEdit.EditValue = null;
            }
        }

        public void FillStatuses(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> statuses)
        {
            this.cmbStatuses.AddItemsFromListItems(statuses, typeof(byte), false);
        }

        public void FillTypes(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> types)
        {
            this.cmbType.AddItemsFromListItems(types, typeof(byte), false);
        }
        public void FillKeypadShortcutValues(System.Collections.Generic.List<Dratara.Domain.Core.Entities.ParameterValue> keypadShorcutValues)
        {
            this.cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
        }

        public string Code
        {
            get
            {
                return this.txtCode.Text;
            }
        }

        public string TimeAttendanceModeName
        {
            get
            {
                return this.txtName.Text;
            }
        }

        public int KeypadShortcut
        {
            get
            {
                return ConversionHelper.AsIntValue(this.cmbKeypadShortcut.EditValue);
            }
        }

        public string LcdMessage
        {
            get
            {
                return this.txtLcdMessage.Text;
            }
        }

        public byte Status
        {
            get
            {
                return ConversionHelper.AsByteValue(this.cmbStatuses.EditValue);
            }
        }

        public int? Color
        {
            get
            {
                if (colorPickEdit.EditValue == null)
                {
                    return null;
                }
                return colorPickEdit.Color.ToArgb();
            }
        }

        public byte Type
        {
            get
            {
                return ConversionHelper.AsByteValue(this.cmbType.EditValue);
            }
        }

        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        #region ITimeAttendanceModeEditViewLocalizableElements Members


        public string LabelCode
        {
            set
            {
                this.itemCode.Text = this.itemCode.CustomizationFormText = value;
            }
        }

        public string LabelLCDMessage
        {
            set
            {
                this.itemLCDMessage.Text = this.itemLCDMessage.CustomizationFormText = value;
            }
        }

        public string LabelName
        {
            set
            {
                this.itemName.Text = this.itemName.CustomizationFormText = value;
            }
        }

        public string LabelKeypadShortcut
        {
            set
            {
                this.itemKeypadShortcut.Text = this.itemKeypadShortcut.CustomizationFormText = value;
            }
        }

        public string LabelStatus
        {
            set
            {
                this.itemStatus.Text = this.itemStatus.CustomizationFormText = value;
            }
        }

        public string LabelColor
        {
            set
            {
                this.itemColor.Text = this.itemColor.CustomizationFormText = value;
            }
        }

        public string LabelType
        {
            set
            {
                this.itemType.Text = this.itemType.CustomizationFormText = value;
            }
        }
        #endregion
    }
}
