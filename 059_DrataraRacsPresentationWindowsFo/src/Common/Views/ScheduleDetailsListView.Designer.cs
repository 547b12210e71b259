namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class ScheduleDetailsListView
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
            this.gridControlDetailsPerDay = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetailsPerDay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetailsPerDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetailsPerDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlDetailsPerDay
            // 
            this.gridControlDetailsPerDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDetailsPerDay.Location = new System.Drawing.Point(0, 0);
            this.gridControlDetailsPerDay.MainView = this.gridViewDetailsPerDay;
            this.gridControlDetailsPerDay.Name = "gridControlDetailsPerDay";
            this.gridControlDetailsPerDay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControlDetailsPerDay.Size = new System.Drawing.Size(675, 553);
            this.gridControlDetailsPerDay.TabIndex = 0;
            this.gridControlDetailsPerDay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetailsPerDay});
            // 
            // gridViewDetailsPerDay
            // 
            this.gridViewDetailsPerDay.GridControl = this.gridControlDetailsPerDay;
            this.gridViewDetailsPerDay.Name = "gridViewDetailsPerDay";
            this.gridViewDetailsPerDay.OptionsSelection.MultiSelect = true;
            this.gridViewDetailsPerDay.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDetailsPerDay.OptionsView.ShowGroupPanel = false;
            this.gridViewDetailsPerDay.OptionsView.ShowIndicator = false;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // ScheduleDetailsListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlDetailsPerDay);
            this.Name = "ScheduleDetailsListView";
            this.Size = new System.Drawing.Size(675, 553);
            this.Load += new System.EventHandler(this.DetailsPerDayCtrlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetailsPerDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetailsPerDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlDetailsPerDay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetailsPerDay;
        private DevExpress.XtraGrid.Columns.GridColumn _columnTimeEnd;
        private DevExpress.XtraGrid.Columns.GridColumn _columnTimeStart;
        private DevExpress.XtraGrid.Columns.GridColumn _columnValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.ComponentModel.BindingList<CAppointmentRow> _source;
    }
}
