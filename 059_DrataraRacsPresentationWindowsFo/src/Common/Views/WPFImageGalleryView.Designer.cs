namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class WPFImageGalleryView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDeleteFromDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.imageGallery1 = new Dratara.Presentation.Components.ImageGallery();
            this.btnPersistInDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.chkIsPersisted = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemButtonSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDatabasePersistance = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCheckIsPersistedInDatabase = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonPersist = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemButtonDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPersisted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDatabasePersistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckIsPersistedInDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonPersist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(788, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnDeleteFromDatabase);
            this.layoutControl1.Controls.Add(this.elementHost);
            this.layoutControl1.Controls.Add(this.btnPersistInDatabase);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.chkIsPersisted);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(772, 329, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(788, 583);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnDeleteFromDatabase
            // 
            this.controlIdExtender.SetControlId(this.btnDeleteFromDatabase, null);
            this.btnDeleteFromDatabase.Location = new System.Drawing.Point(352, 518);
            this.btnDeleteFromDatabase.Name = "btnDeleteFromDatabase";
            this.btnDeleteFromDatabase.Size = new System.Drawing.Size(121, 22);
            this.btnDeleteFromDatabase.StyleController = this.layoutControl1;
            this.btnDeleteFromDatabase.TabIndex = 13;
            this.btnDeleteFromDatabase.Text = "Delete";
            this.btnDeleteFromDatabase.Click += new System.EventHandler(this.BtnDeleteFromDatabaseClick);
            // 
            // elementHost
            // 
            this.controlIdExtender.SetControlId(this.elementHost, null);
            this.elementHost.Location = new System.Drawing.Point(5, 5);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(778, 472);
            this.elementHost.TabIndex = 12;
            this.elementHost.Text = "elementHost1";
            this.elementHost.Child = this.imageGallery1;
            // 
            // btnPersistInDatabase
            // 
            this.controlIdExtender.SetControlId(this.btnPersistInDatabase, null);
            this.btnPersistInDatabase.Location = new System.Drawing.Point(227, 518);
            this.btnPersistInDatabase.Name = "btnPersistInDatabase";
            this.btnPersistInDatabase.Size = new System.Drawing.Size(121, 22);
            this.btnPersistInDatabase.StyleController = this.layoutControl1;
            this.btnPersistInDatabase.TabIndex = 10;
            this.btnPersistInDatabase.Text = "Persist";
            this.btnPersistInDatabase.Click += new System.EventHandler(this.BtnPersistInDatabaseClick);
            // 
            // btnClose
            // 
            this.controlIdExtender.SetControlId(this.btnClose, null);
            this.btnClose.Location = new System.Drawing.Point(697, 556);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.BtnOKClick);
            // 
            // chkIsPersisted
            // 
            this.controlIdExtender.SetControlId(this.chkIsPersisted, null);
            this.chkIsPersisted.Enabled = false;
            this.chkIsPersisted.Location = new System.Drawing.Point(169, 521);
            this.chkIsPersisted.Name = "chkIsPersisted";
            this.chkIsPersisted.Properties.AutoWidth = true;
            this.chkIsPersisted.Properties.Caption = "";
            this.chkIsPersisted.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkIsPersisted.Size = new System.Drawing.Size(15, 15);
            this.chkIsPersisted.StyleController = this.layoutControl1;
            this.chkIsPersisted.TabIndex = 9;
            // 
            // btnSave
            // 
            this.controlIdExtender.SetControlId(this.btnSave, null);
            this.btnSave.Location = new System.Drawing.Point(607, 556);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save as...";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemButtonSave,
            this.groupDatabasePersistance,
            this.itemButtonClose,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(788, 583);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemButtonSave
            // 
            this.itemButtonSave.Control = this.btnSave;
            this.itemButtonSave.CustomizationFormText = "layoutControlItem2";
            this.itemButtonSave.Location = new System.Drawing.Point(602, 551);
            this.itemButtonSave.MaxSize = new System.Drawing.Size(90, 26);
            this.itemButtonSave.MinSize = new System.Drawing.Size(90, 26);
            this.itemButtonSave.Name = "itemButtonSave";
            this.itemButtonSave.Size = new System.Drawing.Size(90, 26);
            this.itemButtonSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemButtonSave.Text = "itemButtonSave";
            this.itemButtonSave.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonSave.TextToControlDistance = 0;
            this.itemButtonSave.TextVisible = false;
            this.itemButtonSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // groupDatabasePersistance
            // 
            this.groupDatabasePersistance.CaptionImage = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.download_and_save_16x16;
            this.groupDatabasePersistance.CustomizationFormText = "Database persistance";
            this.groupDatabasePersistance.ExpandButtonVisible = true;
            this.groupDatabasePersistance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCheckIsPersistedInDatabase,
            this.itemButtonPersist,
            this.emptySpaceItem2,
            this.itemButtonDelete});
            this.groupDatabasePersistance.Location = new System.Drawing.Point(0, 476);
            this.groupDatabasePersistance.Name = "groupDatabasePersistance";
            this.groupDatabasePersistance.Size = new System.Drawing.Size(782, 75);
            this.groupDatabasePersistance.Text = "Database persistance";
            this.groupDatabasePersistance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemCheckIsPersistedInDatabase
            // 
            this.itemCheckIsPersistedInDatabase.Control = this.chkIsPersisted;
            this.itemCheckIsPersistedInDatabase.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemCheckIsPersistedInDatabase.CustomizationFormText = "Is persisted in RACS database:";
            this.itemCheckIsPersistedInDatabase.FillControlToClientArea = false;
            this.itemCheckIsPersistedInDatabase.Location = new System.Drawing.Point(0, 0);
            this.itemCheckIsPersistedInDatabase.Name = "itemCheckIsPersistedInDatabase";
            this.itemCheckIsPersistedInDatabase.Size = new System.Drawing.Size(210, 26);
            this.itemCheckIsPersistedInDatabase.Text = "Is persisted in RACS database:";
            this.itemCheckIsPersistedInDatabase.TextSize = new System.Drawing.Size(149, 13);
            this.itemCheckIsPersistedInDatabase.TrimClientAreaToControl = false;
            // 
            // itemButtonPersist
            // 
            this.itemButtonPersist.Control = this.btnPersistInDatabase;
            this.itemButtonPersist.CustomizationFormText = "itemButtonPersist";
            this.itemButtonPersist.Location = new System.Drawing.Point(210, 0);
            this.itemButtonPersist.MaxSize = new System.Drawing.Size(125, 26);
            this.itemButtonPersist.MinSize = new System.Drawing.Size(125, 26);
            this.itemButtonPersist.Name = "itemButtonPersist";
            this.itemButtonPersist.Size = new System.Drawing.Size(125, 26);
            this.itemButtonPersist.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemButtonPersist.Text = "itemButtonPersist";
            this.itemButtonPersist.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonPersist.TextToControlDistance = 0;
            this.itemButtonPersist.TextVisible = false;
            this.itemButtonPersist.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(460, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(298, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemButtonDelete
            // 
            this.itemButtonDelete.Control = this.btnDeleteFromDatabase;
            this.itemButtonDelete.CustomizationFormText = "itemButtonDelete";
            this.itemButtonDelete.Location = new System.Drawing.Point(335, 0);
            this.itemButtonDelete.Name = "itemButtonDelete";
            this.itemButtonDelete.Size = new System.Drawing.Size(125, 26);
            this.itemButtonDelete.Text = "itemButtonDelete";
            this.itemButtonDelete.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonDelete.TextToControlDistance = 0;
            this.itemButtonDelete.TextVisible = false;
            // 
            // itemButtonClose
            // 
            this.itemButtonClose.Control = this.btnClose;
            this.itemButtonClose.CustomizationFormText = "layoutControlItem3";
            this.itemButtonClose.Location = new System.Drawing.Point(692, 551);
            this.itemButtonClose.MaxSize = new System.Drawing.Size(90, 26);
            this.itemButtonClose.MinSize = new System.Drawing.Size(90, 26);
            this.itemButtonClose.Name = "itemButtonClose";
            this.itemButtonClose.Size = new System.Drawing.Size(90, 26);
            this.itemButtonClose.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemButtonClose.Text = "itemButtonClose";
            this.itemButtonClose.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonClose.TextToControlDistance = 0;
            this.itemButtonClose.TextVisible = false;
            this.itemButtonClose.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.elementHost;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(782, 476);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 551);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(602, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // WPFImageGalleryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "WPFImageGalleryView";
            this.Size = new System.Drawing.Size(788, 603);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPersisted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDatabasePersistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckIsPersistedInDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonPersist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonSave;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonClose;
        private DevExpress.XtraEditors.SimpleButton btnPersistInDatabase;
        private DevExpress.XtraEditors.CheckEdit chkIsPersisted;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckIsPersistedInDatabase;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonPersist;
        private DevExpress.XtraLayout.LayoutControlGroup groupDatabasePersistance;
        private System.Windows.Forms.Integration.ElementHost elementHost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Dratara.Presentation.Components.ImageGallery imageGallery1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFromDatabase;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonDelete;
    }
}
