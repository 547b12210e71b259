namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KonePanelMaskDetailsControl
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlDefaultMask = new DevExpress.XtraGrid.GridControl();
            this.gridViewDefaultMask = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnUncheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemButtonSelectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonUnselectAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDefaultMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDefaultMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonUnselectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlDefaultMask);
            this.layoutControl1.Controls.Add(this.btnUncheckAll);
            this.layoutControl1.Controls.Add(this.btnCheckAll);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(300, 300);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlDefaultMask
            // 
            this.gridControlDefaultMask.Location = new System.Drawing.Point(2, 28);
            this.gridControlDefaultMask.MainView = this.gridViewDefaultMask;
            this.gridControlDefaultMask.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlDefaultMask.Name = "gridControlDefaultMask";
            this.gridControlDefaultMask.Size = new System.Drawing.Size(296, 270);
            this.gridControlDefaultMask.TabIndex = 6;
            this.gridControlDefaultMask.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDefaultMask});
            // 
            // gridViewDefaultMask
            // 
            this.gridViewDefaultMask.GridControl = this.gridControlDefaultMask;
            this.gridViewDefaultMask.Name = "gridViewDefaultMask";
            this.gridViewDefaultMask.OptionsView.ShowGroupPanel = false;
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.Location = new System.Drawing.Point(62, 2);
            this.btnUncheckAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.Size = new System.Drawing.Size(60, 22);
            this.btnUncheckAll.StyleController = this.layoutControl1;
            this.btnUncheckAll.TabIndex = 5;
            this.btnUncheckAll.Text = "Uncheck all";
            this.btnUncheckAll.Click += new System.EventHandler(this.BtnUncheckAllItemClick);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Location = new System.Drawing.Point(2, 2);
            this.btnCheckAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(56, 22);
            this.btnCheckAll.StyleController = this.layoutControl1;
            this.btnCheckAll.TabIndex = 4;
            this.btnCheckAll.Text = "Check all";
            this.btnCheckAll.Click += new System.EventHandler(this.BtnCheckAllItemClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemButtonSelectAll,
            this.itemButtonUnselectAll,
            this.emptySpaceButtons,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(300, 300);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemButtonSelectAll
            // 
            this.itemButtonSelectAll.Control = this.btnCheckAll;
            this.itemButtonSelectAll.CustomizationFormText = "layoutControlItem2";
            this.itemButtonSelectAll.Location = new System.Drawing.Point(0, 0);
            this.itemButtonSelectAll.Name = "itemButtonSelectAll";
            this.itemButtonSelectAll.Size = new System.Drawing.Size(60, 26);
            this.itemButtonSelectAll.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonSelectAll.TextVisible = false;
            // 
            // itemButtonUnselectAll
            // 
            this.itemButtonUnselectAll.Control = this.btnUncheckAll;
            this.itemButtonUnselectAll.CustomizationFormText = "layoutControlItem3";
            this.itemButtonUnselectAll.Location = new System.Drawing.Point(60, 0);
            this.itemButtonUnselectAll.Name = "itemButtonUnselectAll";
            this.itemButtonUnselectAll.Size = new System.Drawing.Size(64, 26);
            this.itemButtonUnselectAll.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonUnselectAll.TextVisible = false;
            // 
            // emptySpaceButtons
            // 
            this.emptySpaceButtons.AllowHotTrack = false;
            this.emptySpaceButtons.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceButtons.Location = new System.Drawing.Point(124, 0);
            this.emptySpaceButtons.Name = "emptySpaceButtons";
            this.emptySpaceButtons.Size = new System.Drawing.Size(176, 26);
            this.emptySpaceButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlDefaultMask;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(300, 274);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // KonePanelMaskDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "KonePanelMaskDetailsControl";
            this.Size = new System.Drawing.Size(300, 300);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDefaultMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDefaultMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonUnselectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnUncheckAll;
        private DevExpress.XtraEditors.SimpleButton btnCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonSelectAll;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonUnselectAll;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceButtons;
        private DevExpress.XtraGrid.GridControl gridControlDefaultMask;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDefaultMask;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
