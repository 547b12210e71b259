namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class ObjectMapNoteEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectMapNoteEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.chkAlwaysVisible = new DevExpress.XtraEditors.CheckEdit();
            this.cmbImportance = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.noteEditor = new Dratara.Presentation.Components.Map.NotesRichTextEditor();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemImportance = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlvaysVisible = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImportance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImportance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlvaysVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(385, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(475, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 425);
            this.layoutControlBase.Size = new System.Drawing.Size(563, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(563, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(383, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(383, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(473, 0);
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
            this.lblError.Size = new System.Drawing.Size(563, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.chkAlwaysVisible);
            this.layoutControl2.Controls.Add(this.cmbImportance);
            this.layoutControl2.Controls.Add(this.noteEditor);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(563, 405);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chkAlwaysVisible
            // 
            this.controlIdExtender.SetControlId(this.chkAlwaysVisible, null);
            this.chkAlwaysVisible.Location = new System.Drawing.Point(100, 378);
            this.chkAlwaysVisible.Name = "chkAlwaysVisible";
            this.chkAlwaysVisible.Properties.Caption = "";
            this.chkAlwaysVisible.Size = new System.Drawing.Size(456, 20);
            this.chkAlwaysVisible.StyleController = this.layoutControl2;
            this.chkAlwaysVisible.TabIndex = 6;
            // 
            // cmbImportance
            // 
            this.controlIdExtender.SetControlId(this.cmbImportance, null);
            this.cmbImportance.Location = new System.Drawing.Point(100, 350);
            this.cmbImportance.Name = "cmbImportance";
            this.cmbImportance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbImportance.Size = new System.Drawing.Size(456, 20);
            this.cmbImportance.StyleController = this.layoutControl2;
            this.cmbImportance.TabIndex = 5;
            // 
            // noteEditor
            // 
            this.controlIdExtender.SetControlId(this.noteEditor, null);
            this.noteEditor.Location = new System.Drawing.Point(100, 28);
            this.noteEditor.Name = "noteEditor";
            this.noteEditor.Size = new System.Drawing.Size(456, 314);
            this.noteEditor.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(563, 405);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemNote,
            this.itemImportance,
            this.itemAlvaysVisible});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(563, 405);
            this.groupGeneral.Text = "General";
            // 
            // itemNote
            // 
            this.itemNote.Control = this.noteEditor;
            this.itemNote.Location = new System.Drawing.Point(0, 0);
            this.itemNote.Name = "itemNote";
            this.itemNote.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNote.Size = new System.Drawing.Size(557, 322);
            this.itemNote.TextSize = new System.Drawing.Size(81, 13);
            // 
            // itemImportance
            // 
            this.itemImportance.Control = this.cmbImportance;
            this.itemImportance.Location = new System.Drawing.Point(0, 322);
            this.itemImportance.Name = "itemImportance";
            this.itemImportance.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemImportance.Size = new System.Drawing.Size(557, 28);
            this.itemImportance.TextSize = new System.Drawing.Size(81, 13);
            // 
            // itemAlvaysVisible
            // 
            this.itemAlvaysVisible.Control = this.chkAlwaysVisible;
            this.itemAlvaysVisible.Location = new System.Drawing.Point(0, 350);
            this.itemAlvaysVisible.Name = "itemAlvaysVisible";
            this.itemAlvaysVisible.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAlvaysVisible.Size = new System.Drawing.Size(557, 28);
            this.itemAlvaysVisible.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ObjectMapNoteEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ObjectMapNoteEditView";
            this.ParentHeight = 453;
            this.ParentWidth = 563;
            this.Size = new System.Drawing.Size(563, 453);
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
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImportance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImportance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlvaysVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbImportance;
        private Dratara.Presentation.Components.Map.NotesRichTextEditor noteEditor;
        private DevExpress.XtraLayout.LayoutControlItem itemNote;
        private DevExpress.XtraLayout.LayoutControlItem itemImportance;
        private DevExpress.XtraEditors.CheckEdit chkAlwaysVisible;
        private DevExpress.XtraLayout.LayoutControlItem itemAlvaysVisible;
    }
}
