namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class VisitPlannedEndEditView
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitPlannedEndEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.timeEditPlannedEnd = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditPlannedEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtVisitorName = new DevExpress.XtraEditors.TextEdit();
            this.dateEditPlannedStart = new DevExpress.XtraEditors.DateEdit();
            this.timeEditPlannedStart = new DevExpress.XtraEditors.TimeEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemVisitorName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPlannedEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPlannedEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPlannedStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPlannedStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditPlannedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditPlannedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVisitorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPlannedEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPlannedEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPlannedStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPlannedStartDate)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 104);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.layoutControl2.Controls.Add(this.timeEditPlannedEnd);
            this.layoutControl2.Controls.Add(this.dateEditPlannedEnd);
            this.layoutControl2.Controls.Add(this.txtVisitorName);
            this.layoutControl2.Controls.Add(this.dateEditPlannedStart);
            this.layoutControl2.Controls.Add(this.timeEditPlannedStart);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(447, 0, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 84);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // timeEditPlannedEnd
            // 
            this.controlIdExtender.SetControlId(this.timeEditPlannedEnd, null);
            this.timeEditPlannedEnd.EditValue = new System.DateTime(2020, 2, 17, 0, 0, 0, 0);
            this.timeEditPlannedEnd.Location = new System.Drawing.Point(286, 60);
            this.timeEditPlannedEnd.Name = "timeEditPlannedEnd";
            this.timeEditPlannedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditPlannedEnd.Size = new System.Drawing.Size(110, 20);
            this.timeEditPlannedEnd.StyleController = this.layoutControl2;
            this.timeEditPlannedEnd.TabIndex = 27;
            // 
            // dateEditPlannedEnd
            // 
            this.controlIdExtender.SetControlId(this.dateEditPlannedEnd, null);
            this.dateEditPlannedEnd.EditValue = null;
            this.dateEditPlannedEnd.Location = new System.Drawing.Point(106, 60);
            this.dateEditPlannedEnd.Name = "dateEditPlannedEnd";
            this.dateEditPlannedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPlannedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPlannedEnd.Size = new System.Drawing.Size(172, 20);
            this.dateEditPlannedEnd.StyleController = this.layoutControl2;
            this.dateEditPlannedEnd.TabIndex = 26;
            this.dateEditPlannedEnd.Tag = "PlannedEnd";
            // 
            // txtVisitorName
            // 
            this.controlIdExtender.SetControlId(this.txtVisitorName, "Name");
            this.txtVisitorName.Location = new System.Drawing.Point(106, 4);
            this.txtVisitorName.Name = "txtVisitorName";
            this.txtVisitorName.Properties.ReadOnly = true;
            this.txtVisitorName.Size = new System.Drawing.Size(290, 20);
            this.txtVisitorName.StyleController = this.layoutControl2;
            this.txtVisitorName.TabIndex = 4;
            this.txtVisitorName.Tag = "Name";
            // 
            // dateEditPlannedStart
            // 
            this.controlIdExtender.SetControlId(this.dateEditPlannedStart, null);
            this.dateEditPlannedStart.EditValue = null;
            this.dateEditPlannedStart.Location = new System.Drawing.Point(106, 32);
            this.dateEditPlannedStart.Name = "dateEditPlannedStart";
            this.dateEditPlannedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPlannedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditPlannedStart.Size = new System.Drawing.Size(172, 20);
            this.dateEditPlannedStart.StyleController = this.layoutControl2;
            this.dateEditPlannedStart.TabIndex = 26;
            this.dateEditPlannedStart.Tag = "PlannedEnd";
            // 
            // timeEditPlannedStart
            // 
            this.controlIdExtender.SetControlId(this.timeEditPlannedStart, null);
            this.timeEditPlannedStart.EditValue = new System.DateTime(2020, 2, 17, 0, 0, 0, 0);
            this.timeEditPlannedStart.Location = new System.Drawing.Point(286, 32);
            this.timeEditPlannedStart.Name = "timeEditPlannedStart";
            this.timeEditPlannedStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditPlannedStart.Size = new System.Drawing.Size(110, 20);
            this.timeEditPlannedStart.StyleController = this.layoutControl2;
            this.timeEditPlannedStart.TabIndex = 27;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemVisitorName,
            this.itemPlannedEndDate,
            this.itemPlannedEndTime,
            this.itemPlannedStartTime,
            this.itemPlannedStartDate});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 84);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemVisitorName
            // 
            this.itemVisitorName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemVisitorName.AppearanceItemCaption.Options.UseFont = true;
            this.itemVisitorName.Control = this.txtVisitorName;
            this.itemVisitorName.CustomizationFormText = "Object name:";
            this.itemVisitorName.Location = new System.Drawing.Point(0, 0);
            this.itemVisitorName.Name = "itemVisitorName";
            this.itemVisitorName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemVisitorName.Size = new System.Drawing.Size(400, 28);
            this.itemVisitorName.Text = "Visitor Name:";
            this.itemVisitorName.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemPlannedEndDate
            // 
            this.itemPlannedEndDate.Control = this.dateEditPlannedEnd;
            this.itemPlannedEndDate.Location = new System.Drawing.Point(0, 56);
            this.itemPlannedEndDate.Name = "itemPlannedEndDate";
            this.itemPlannedEndDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPlannedEndDate.Size = new System.Drawing.Size(282, 28);
            this.itemPlannedEndDate.Text = "Planned visit end:";
            this.itemPlannedEndDate.TextSize = new System.Drawing.Size(90, 13);
            // 
            // itemPlannedEndTime
            // 
            this.itemPlannedEndTime.Control = this.timeEditPlannedEnd;
            this.itemPlannedEndTime.Location = new System.Drawing.Point(282, 56);
            this.itemPlannedEndTime.Name = "itemPlannedEndTime";
            this.itemPlannedEndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPlannedEndTime.Size = new System.Drawing.Size(118, 28);
            this.itemPlannedEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.itemPlannedEndTime.TextVisible = false;
            // 
            // itemPlannedStartTime
            // 
            this.itemPlannedStartTime.Control = this.timeEditPlannedStart;
            this.itemPlannedStartTime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPlannedStartTime.CustomizationFormText = "itemPlannedEndTime";
            this.itemPlannedStartTime.Location = new System.Drawing.Point(282, 28);
            this.itemPlannedStartTime.Name = "itemPlannedStartTime";
            this.itemPlannedStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPlannedStartTime.Size = new System.Drawing.Size(118, 28);
            this.itemPlannedStartTime.Text = "itemPlannedEndTime";
            this.itemPlannedStartTime.TextSize = new System.Drawing.Size(0, 0);
            this.itemPlannedStartTime.TextVisible = false;
            // 
            // itemPlannedStartDate
            // 
            this.itemPlannedStartDate.Control = this.dateEditPlannedStart;
            this.itemPlannedStartDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPlannedStartDate.CustomizationFormText = "Planned visit end:";
            this.itemPlannedStartDate.Location = new System.Drawing.Point(0, 28);
            this.itemPlannedStartDate.Name = "itemPlannedStartDate";
            this.itemPlannedStartDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPlannedStartDate.Size = new System.Drawing.Size(282, 28);
            this.itemPlannedStartDate.Text = "Planned visit start:";
            this.itemPlannedStartDate.TextSize = new System.Drawing.Size(90, 13);
            // 
            // VisitPlannedEndEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "VisitPlannedEndEditView";
            this.ParentHeight = 132;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 132);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEditPlannedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditPlannedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVisitorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPlannedEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPlannedEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPlannedStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPlannedStartDate)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtVisitorName;
        private DevExpress.XtraLayout.LayoutControlItem itemVisitorName;
        private DevExpress.XtraEditors.TimeEdit timeEditPlannedEnd;
        private DevExpress.XtraEditors.DateEdit dateEditPlannedEnd;
        private DevExpress.XtraLayout.LayoutControlItem itemPlannedEndDate;
        private DevExpress.XtraLayout.LayoutControlItem itemPlannedEndTime;
        private DevExpress.XtraEditors.DateEdit dateEditPlannedStart;
        private DevExpress.XtraEditors.TimeEdit timeEditPlannedStart;
        private DevExpress.XtraLayout.LayoutControlItem itemPlannedStartTime;
        private DevExpress.XtraLayout.LayoutControlItem itemPlannedStartDate;
    }
}
