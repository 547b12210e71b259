namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class CalendarEntryDetailsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        protected CustomDateNavigator dateNavigator;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarEntryDetailsView));
            this.dateNavigator = new CustomDateNavigator();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.dateNavigator);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3190, 236, 650, 400);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1277, 353);
            this.layoutControl1.Controls.SetChildIndex(this.dateNavigator, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1277, 353);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 340);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1306, 13);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.Size = new System.Drawing.Size(1302, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1306, 40);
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
            this.lblError.Size = new System.Drawing.Size(1277, 20);
            // 
            // dateNavigator
            // 
            this.dateNavigator.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateNavigator.CalendarHorizontalIndent = 4;
            this.dateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNavigator.CalendarTimeProperties.TouchUIMaxValue = new System.DateTime(2099, 12, 31, 23, 59, 0, 0);
            this.dateNavigator.CalendarTimeProperties.TouchUIMinValue = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.dateNavigator.CalendarVerticalIndent = 0;
            this.dateNavigator.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.ClassicNew;
            this.dateNavigator.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.UpperCase;
            this.dateNavigator.CaseWeekDayAbbreviations = DevExpress.XtraEditors.Controls.TextCaseMode.LowerCase;
            this.dateNavigator.CellPadding = new System.Windows.Forms.Padding(0);
            this.dateNavigator.ColumnCount = 6;
            this.controlIdExtender.SetControlId(this.dateNavigator, null);
            this.dateNavigator.DateTime = new System.DateTime(2011, 8, 1, 0, 0, 0, 0);
            this.dateNavigator.DrawCellLines = true;
            this.dateNavigator.EditValue = new System.DateTime(2011, 8, 1, 0, 0, 0, 0);
            this.dateNavigator.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigator.HeaderPadding = new System.Windows.Forms.Padding(0);
            this.dateNavigator.Location = new System.Drawing.Point(2, 42);
            this.dateNavigator.MinimumSize = new System.Drawing.Size(1272, 272);
            this.dateNavigator.MonthHeaderPadding = new System.Windows.Forms.Padding(0);
            this.dateNavigator.Name = "dateNavigator";
            this.dateNavigator.Padding = new System.Windows.Forms.Padding(1);
            this.dateNavigator.ReadOnly = true;
            this.dateNavigator.RowCount = 2;
            this.dateNavigator.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.dateNavigator.ShowTodayButton = false;
            this.dateNavigator.ShowWeekNumbers = false;
            this.dateNavigator.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.dateNavigator.Size = new System.Drawing.Size(1290, 349);
            this.dateNavigator.StyleController = this.layoutControl1;
            this.dateNavigator.TabIndex = 4;
            this.dateNavigator.CustomWeekDayAbbreviation += new DevExpress.XtraEditors.Controls.CustomWeekDayAbbreviationEventHandler(this.dateNavigator_CustomWeekDayAbbreviation);
            this.dateNavigator.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.DateNavigatorCustomDrawDayNumberCell);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dateNavigator;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1277, 353);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // CalendarEntryDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Name = "CalendarEntryDetailsView";
            this.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Size = new System.Drawing.Size(1277, 373);
            this.Load += new System.EventHandler(this.CalendarEntryDetailsViewLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
