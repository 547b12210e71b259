namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class AccessControllerCapabilitiesView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerCapabilitiesView));
            this.vGridControlCapabilities = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlCapabilities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.vGridControlCapabilities);
            this.layoutControl1.Size = new System.Drawing.Size(662, 376);
            this.layoutControl1.Controls.SetChildIndex(this.vGridControlCapabilities, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(662, 376);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 366);
            this.emptySpaceItem1.Size = new System.Drawing.Size(662, 10);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(658, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(662, 40);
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
            this.lblError.Size = new System.Drawing.Size(662, 20);
            // 
            // vGridControlCapabilities
            // 
            this.controlIdExtender.SetControlId(this.vGridControlCapabilities, null);
            this.vGridControlCapabilities.Cursor = System.Windows.Forms.Cursors.Default;
            this.vGridControlCapabilities.DefaultEditors.AddRange(new DevExpress.XtraVerticalGrid.Rows.DefaultEditor[] {
            new DevExpress.XtraVerticalGrid.Rows.DefaultEditor(typeof(int), this.repositoryItemTextEdit1)});
            this.vGridControlCapabilities.Location = new System.Drawing.Point(2, 42);
            this.vGridControlCapabilities.Name = "vGridControlCapabilities";
            this.vGridControlCapabilities.OptionsBehavior.AllowCollapseRows = false;
            this.vGridControlCapabilities.OptionsBehavior.AutoSelectAllInEditor = false;
            this.vGridControlCapabilities.OptionsBehavior.Editable = false;
            this.vGridControlCapabilities.OptionsBehavior.ResizeRowHeaders = false;
            this.vGridControlCapabilities.OptionsBehavior.ResizeRowValues = false;
            this.vGridControlCapabilities.OptionsMenu.EnableContextMenu = false;
            this.vGridControlCapabilities.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.False;
            this.vGridControlCapabilities.OptionsView.ShowRootCategories = false;
            this.vGridControlCapabilities.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.vGridControlCapabilities.Size = new System.Drawing.Size(658, 322);
            this.vGridControlCapabilities.TabIndex = 4;
            this.vGridControlCapabilities.CustomDrawRowHeaderCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventHandler(this.VGridControlCapabilitiesCustomDrawRowHeaderCell);
            this.vGridControlCapabilities.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.VGridControlCapabilitiesCustomDrawRowValueCell);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.vGridControlCapabilities;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(662, 326);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AccessControllerCapabilitiesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessControllerCapabilitiesView";
            this.Size = new System.Drawing.Size(662, 396);
            this.Load += new System.EventHandler(this.AccessControllerDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlCapabilities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private DevExpress.XtraVerticalGrid.PropertyGridControl vGridControlCapabilities;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    }
}
