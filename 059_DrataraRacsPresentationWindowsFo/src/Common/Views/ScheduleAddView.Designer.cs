namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class ScheduleAddView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtScheduleName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.lueScheduleDefault = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemScheduleDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdditionalInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueScheduleDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScheduleDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEndDate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(277, 3);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(367, 3);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 263);
            this.layoutControlBase.Size = new System.Drawing.Size(454, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(274, 28);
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
            this.lblError.Size = new System.Drawing.Size(454, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbType);
            this.layoutControl2.Controls.Add(this.txtScheduleName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.dateEnd);
            this.layoutControl2.Controls.Add(this.dateStart);
            this.layoutControl2.Controls.Add(this.lueScheduleDefault);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(454, 243);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbType
            // 
            this.controlIdExtender.SetControlId(this.cmbType, null);
            this.cmbType.Location = new System.Drawing.Point(108, 2);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Size = new System.Drawing.Size(321, 28);
            this.cmbType.StyleController = this.layoutControl2;
            this.cmbType.TabIndex = 10;
            this.cmbType.Tag = "Type";
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.CmbTypeSelectedIndexChanged);
            // 
            // txtScheduleName
            // 
            this.controlIdExtender.SetControlId(this.txtScheduleName, null);
            this.txtScheduleName.Location = new System.Drawing.Point(108, -34);
            this.txtScheduleName.Name = "txtScheduleName";
            this.txtScheduleName.Size = new System.Drawing.Size(321, 28);
            this.txtScheduleName.StyleController = this.layoutControl2;
            this.txtScheduleName.TabIndex = 9;
            this.txtScheduleName.Tag = "ObjectName";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(108, 74);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(321, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 8;
            this.txtDescription.Tag = "Description";
            // 
            // dateEnd
            // 
            this.controlIdExtender.SetControlId(this.dateEnd, null);
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(108, 207);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Properties.CalendarTimeProperties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateEnd.Properties.CalendarTimeProperties.TouchUIMinValue = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.dateEnd.Properties.MaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateEnd.Properties.MinValue = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.dateEnd.Properties.NullText = "[not limited]";
            this.dateEnd.Size = new System.Drawing.Size(321, 28);
            this.dateEnd.StyleController = this.layoutControl2;
            this.dateEnd.TabIndex = 5;
            this.dateEnd.Tag = "EndDate";
            // 
            // dateStart
            // 
            this.controlIdExtender.SetControlId(this.dateStart, null);
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(108, 179);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart.Properties.CalendarTimeProperties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateStart.Properties.CalendarTimeProperties.TouchUIMinValue = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.dateStart.Properties.MaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateStart.Properties.MinValue = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.dateStart.Properties.NullText = "[not limited]";
            this.dateStart.Size = new System.Drawing.Size(321, 28);
            this.dateStart.StyleController = this.layoutControl2;
            this.dateStart.TabIndex = 4;
            this.dateStart.Tag = "StartDate";
            // 
            // lueScheduleDefault
            // 
            this.controlIdExtender.SetControlId(this.lueScheduleDefault, "ScheduleDefault");
            this.lueScheduleDefault.Location = new System.Drawing.Point(108, 38);
            this.lueScheduleDefault.Name = "lueScheduleDefault";
            this.lueScheduleDefault.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueScheduleDefault.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueScheduleDefault.Properties.DisplayMember = "Name";
            this.lueScheduleDefault.Properties.NullText = "";
            this.lueScheduleDefault.Properties.PopupSizeable = false;
            this.lueScheduleDefault.Properties.ValueMember = "ID";
            this.lueScheduleDefault.Size = new System.Drawing.Size(321, 28);
            this.lueScheduleDefault.StyleController = this.layoutControl2;
            this.lueScheduleDefault.TabIndex = 7;
            this.lueScheduleDefault.Tag = "";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupAdditionalInformation});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(437, 312);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemType,
            this.itemScheduleDefault,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(437, 213);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtScheduleName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(429, 36);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemType
            // 
            this.itemType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemType.AppearanceItemCaption.Options.UseFont = true;
            this.itemType.Control = this.cmbType;
            this.itemType.CustomizationFormText = "layoutControlItem7";
            this.itemType.Location = new System.Drawing.Point(0, 36);
            this.itemType.Name = "itemType";
            this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemType.Size = new System.Drawing.Size(429, 36);
            this.itemType.Text = "Type:";
            this.itemType.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemScheduleDefault
            // 
            this.itemScheduleDefault.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemScheduleDefault.AppearanceItemCaption.Options.UseFont = true;
            this.itemScheduleDefault.Control = this.lueScheduleDefault;
            this.itemScheduleDefault.CustomizationFormText = "Schedule default:";
            this.itemScheduleDefault.Location = new System.Drawing.Point(0, 72);
            this.itemScheduleDefault.Name = "itemScheduleDefault";
            this.itemScheduleDefault.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemScheduleDefault.Size = new System.Drawing.Size(429, 36);
            this.itemScheduleDefault.Text = "Schedule default:";
            this.itemScheduleDefault.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 108);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(118, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(429, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(84, 13);
            // 
            // groupAdditionalInformation
            // 
            this.groupAdditionalInformation.CustomizationFormText = "Additional information";
            this.groupAdditionalInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemStartDate,
            this.itemEndDate});
            this.groupAdditionalInformation.Location = new System.Drawing.Point(0, 213);
            this.groupAdditionalInformation.Name = "groupAdditionalInformation";
            this.groupAdditionalInformation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdditionalInformation.Size = new System.Drawing.Size(437, 99);
            this.groupAdditionalInformation.Text = "Additional information";
            // 
            // itemStartDate
            // 
            this.itemStartDate.Control = this.dateStart;
            this.itemStartDate.CustomizationFormText = "Start date:";
            this.itemStartDate.Location = new System.Drawing.Point(0, 0);
            this.itemStartDate.MaxSize = new System.Drawing.Size(0, 28);
            this.itemStartDate.MinSize = new System.Drawing.Size(145, 28);
            this.itemStartDate.Name = "itemStartDate";
            this.itemStartDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStartDate.Size = new System.Drawing.Size(429, 28);
            this.itemStartDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemStartDate.Text = "Start date:";
            this.itemStartDate.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemEndDate
            // 
            this.itemEndDate.Control = this.dateEnd;
            this.itemEndDate.CustomizationFormText = "End date:";
            this.itemEndDate.Location = new System.Drawing.Point(0, 28);
            this.itemEndDate.Name = "itemEndDate";
            this.itemEndDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEndDate.Size = new System.Drawing.Size(429, 36);
            this.itemEndDate.Text = "End date:";
            this.itemEndDate.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ScheduleAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ScheduleAddView";
            this.ParentHeight = 291;
            this.ParentWidth = 454;
            this.Size = new System.Drawing.Size(454, 291);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScheduleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueScheduleDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemScheduleDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdditionalInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEndDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraLayout.LayoutControlItem itemStartDate;
        private DevExpress.XtraLayout.LayoutControlItem itemEndDate;
        private DevExpress.XtraLayout.LayoutControlItem itemScheduleDefault;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.TextEdit txtScheduleName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbType;
        private DevExpress.XtraLayout.LayoutControlItem itemType;
        private DevExpress.XtraEditors.LookUpEdit lueScheduleDefault;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdditionalInformation;

    }
}
