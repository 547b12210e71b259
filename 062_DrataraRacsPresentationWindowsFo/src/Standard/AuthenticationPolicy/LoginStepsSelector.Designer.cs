namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard.AuthenticationPolicy
{
    partial class LoginStepsSelector
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PopupContainerControl popupControlStep1;
        private DevExpress.XtraEditors.PopupContainerControl popupControlStep2;
        private DevExpress.XtraEditors.PopupContainerControl popupControlStep3;
        private DevExpress.XtraEditors.PopupContainerControl popupControlStep4;
        public Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton popupContainerEditOKButtonStep1;
        public Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton popupContainerEditOKButtonStep2;
        public Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton popupContainerEditOKButtonStep3;
        public Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton popupContainerEditOKButtonStep4;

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
            this.popupControlStep1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemStep1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupControlStep2 = new DevExpress.XtraEditors.PopupContainerControl();
            this.itemStep2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupControlStep3 = new DevExpress.XtraEditors.PopupContainerControl();
            this.itemStep3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupControlStep4 = new DevExpress.XtraEditors.PopupContainerControl();
            this.itemStep4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.namedEntityCheckedListWithoutButtonsControl1 = new Dratara.Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListWithoutButtonsControl();
            this.namedEntityCheckedListWithoutButtonsControl2 = new Dratara.Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListWithoutButtonsControl();
            this.namedEntityCheckedListWithoutButtonsControl3 = new Dratara.Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListWithoutButtonsControl();
            this.namedEntityCheckedListWithoutButtonsControl4 = new Dratara.Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListWithoutButtonsControl();
            this.popupContainerEditOKButtonStep1 = new Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditOKButtonStep1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlStep1)).BeginInit();
            this.popupControlStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlStep2)).BeginInit();
            this.popupControlStep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemStep2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlStep3)).BeginInit();
            this.popupControlStep3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemStep3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlStep4)).BeginInit();
            this.popupControlStep4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemStep4)).BeginInit();
            this.popupContainerEditOKButtonStep2 = new Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditOKButtonStep2.Properties)).BeginInit();
            this.popupContainerEditOKButtonStep3 = new Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditOKButtonStep3.Properties)).BeginInit();
            this.popupContainerEditOKButtonStep4 = new Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditOKButtonStep4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerEditOKButtonStep1
            // 
            this.popupContainerEditOKButtonStep1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.popupContainerEditOKButtonStep1.Location = new System.Drawing.Point(64, 4);
            this.popupContainerEditOKButtonStep1.Name = "popupContainerEditOKButtonStep1";
            this.popupContainerEditOKButtonStep1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.popupContainerEditOKButtonStep1.Properties.PopupControl = this.popupControlStep1;
            this.popupContainerEditOKButtonStep1.Size = new System.Drawing.Size(314, 20);
            this.popupContainerEditOKButtonStep1.StyleController = this.layoutControl1;
            this.popupContainerEditOKButtonStep1.TabIndex = 0;
            this.popupContainerEditOKButtonStep1.Tag = "Step1";
            // 
            // popupControlStep1
            // 
            this.popupControlStep1.Controls.Add(this.namedEntityCheckedListWithoutButtonsControl1);
            this.popupControlStep1.Location = new System.Drawing.Point(411, 7);
            this.popupControlStep1.Name = "popupControlStep1";
            this.popupControlStep1.Size = new System.Drawing.Size(350, 200);
            this.popupControlStep1.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.popupContainerEditOKButtonStep1);
            this.layoutControl1.Controls.Add(this.popupContainerEditOKButtonStep2);
            this.layoutControl1.Controls.Add(this.popupContainerEditOKButtonStep3);
            this.layoutControl1.Controls.Add(this.popupContainerEditOKButtonStep4);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(382, 112);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemStep1,
            this.itemStep2,
            this.itemStep3,
            this.itemStep4});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(382, 112);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemStep1
            // 
            this.itemStep1.Control = this.popupContainerEditOKButtonStep1;
            this.itemStep1.CustomizationFormText = "itemStep1";
            this.itemStep1.Location = new System.Drawing.Point(0, 0);
            this.itemStep1.MaxSize = new System.Drawing.Size(0, 28);
            this.itemStep1.MinSize = new System.Drawing.Size(354, 28);
            this.itemStep1.Name = "itemStep1";
            this.itemStep1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStep1.Size = new System.Drawing.Size(382, 28);
            this.itemStep1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemStep1.TextSize = new System.Drawing.Size(48, 13);
            // 
            // popupContainerEditOKButtonStep2
            // 
            this.popupContainerEditOKButtonStep2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.popupContainerEditOKButtonStep2.Location = new System.Drawing.Point(64, 32);
            this.popupContainerEditOKButtonStep2.Name = "popupContainerEditOKButtonStep2";
            this.popupContainerEditOKButtonStep2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.popupContainerEditOKButtonStep2.Properties.PopupControl = this.popupControlStep2;
            this.popupContainerEditOKButtonStep2.Size = new System.Drawing.Size(314, 20);
            this.popupContainerEditOKButtonStep2.StyleController = this.layoutControl1;
            this.popupContainerEditOKButtonStep2.TabIndex = 1;
            this.popupContainerEditOKButtonStep2.Tag = "Step2";
            // 
            // popupControlStep2
            // 
            this.popupControlStep2.Controls.Add(this.namedEntityCheckedListWithoutButtonsControl2);
            this.popupControlStep2.Location = new System.Drawing.Point(553, 6);
            this.popupControlStep2.Name = "popupControlStep2";
            this.popupControlStep2.Size = new System.Drawing.Size(350, 200);
            this.popupControlStep2.TabIndex = 5;
            // 
            // itemStep2
            // 
            this.itemStep2.Control = this.popupContainerEditOKButtonStep2;
            this.itemStep2.CustomizationFormText = "itemStep2";
            this.itemStep2.Location = new System.Drawing.Point(0, 28);
            this.itemStep2.MaxSize = new System.Drawing.Size(0, 28);
            this.itemStep2.MinSize = new System.Drawing.Size(354, 28);
            this.itemStep2.Name = "itemStep2";
            this.itemStep2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStep2.Size = new System.Drawing.Size(382, 28);
            this.itemStep2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemStep2.TextSize = new System.Drawing.Size(48, 13);
            // 
            // popupContainerEditOKButtonStep3
            // 
            this.popupContainerEditOKButtonStep3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.popupContainerEditOKButtonStep3.Location = new System.Drawing.Point(64, 60);
            this.popupContainerEditOKButtonStep3.Name = "popupContainerEditOKButtonStep3";
            this.popupContainerEditOKButtonStep3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.popupContainerEditOKButtonStep3.Properties.PopupControl = this.popupControlStep3;
            this.popupContainerEditOKButtonStep3.Size = new System.Drawing.Size(314, 20);
            this.popupContainerEditOKButtonStep3.StyleController = this.layoutControl1;
            this.popupContainerEditOKButtonStep3.TabIndex = 2;
            this.popupContainerEditOKButtonStep3.Tag = "Step3";
            // 
            // popupControlStep3
            // 
            this.popupControlStep3.Controls.Add(this.namedEntityCheckedListWithoutButtonsControl3);
            this.popupControlStep3.Location = new System.Drawing.Point(327, 121);
            this.popupControlStep3.Name = "popupControlStep3";
            this.popupControlStep3.Size = new System.Drawing.Size(350, 200);
            this.popupControlStep3.TabIndex = 6;
            // 
            // itemStep3
            // 
            this.itemStep3.Control = this.popupContainerEditOKButtonStep3;
            this.itemStep3.CustomizationFormText = "itemStep3";
            this.itemStep3.Location = new System.Drawing.Point(0, 56);
            this.itemStep3.MaxSize = new System.Drawing.Size(0, 28);
            this.itemStep3.MinSize = new System.Drawing.Size(1, 28);
            this.itemStep3.Name = "itemStep3";
            this.itemStep3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStep3.Size = new System.Drawing.Size(382, 28);
            this.itemStep3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemStep3.TextSize = new System.Drawing.Size(48, 13);
            // 
            // popupContainerEditOKButtonStep4
            // 
            this.popupContainerEditOKButtonStep4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.popupContainerEditOKButtonStep4.Location = new System.Drawing.Point(64, 88);
            this.popupContainerEditOKButtonStep4.Name = "popupContainerEditOKButtonStep4";
            this.popupContainerEditOKButtonStep4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.popupContainerEditOKButtonStep4.Properties.PopupControl = this.popupControlStep4;
            this.popupContainerEditOKButtonStep4.Size = new System.Drawing.Size(314, 20);
            this.popupContainerEditOKButtonStep4.StyleController = this.layoutControl1;
            this.popupContainerEditOKButtonStep4.TabIndex = 3;
            this.popupContainerEditOKButtonStep4.Tag = "Step4";
            // 
            // popupControlStep4
            // 
            this.popupControlStep4.Controls.Add(this.namedEntityCheckedListWithoutButtonsControl4);
            this.popupControlStep4.Location = new System.Drawing.Point(553, 121);
            this.popupControlStep4.Name = "popupControlStep4";
            this.popupControlStep4.Size = new System.Drawing.Size(350, 200);
            this.popupControlStep4.TabIndex = 7;
            // 
            // itemStep4
            // 
            this.itemStep4.Control = this.popupContainerEditOKButtonStep4;
            this.itemStep4.CustomizationFormText = "itemStep4";
            this.itemStep4.Location = new System.Drawing.Point(0, 84);
            this.itemStep4.MaxSize = new System.Drawing.Size(0, 28);
            this.itemStep4.MinSize = new System.Drawing.Size(1, 28);
            this.itemStep4.Name = "itemStep4";
            this.itemStep4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStep4.Size = new System.Drawing.Size(382, 28);
            this.itemStep4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemStep4.TextSize = new System.Drawing.Size(48, 13);
            // 
            // namedEntityCheckedListWithoutButtonsControl1
            // 
            this.namedEntityCheckedListWithoutButtonsControl1.AutoSize = true;
            this.namedEntityCheckedListWithoutButtonsControl1.Location = new System.Drawing.Point(0, 0);
            this.namedEntityCheckedListWithoutButtonsControl1.Name = "namedEntityCheckedListWithoutButtonsControl1";
            this.namedEntityCheckedListWithoutButtonsControl1.NoEntitiesCheckedText = "";
            this.namedEntityCheckedListWithoutButtonsControl1.SearchText = null;
            this.namedEntityCheckedListWithoutButtonsControl1.Size = new System.Drawing.Size(405, 200);
            this.namedEntityCheckedListWithoutButtonsControl1.TabIndex = 0;
            // 
            // namedEntityCheckedListWithoutButtonsControl2
            // 
            this.namedEntityCheckedListWithoutButtonsControl2.AutoSize = true;
            this.namedEntityCheckedListWithoutButtonsControl2.Location = new System.Drawing.Point(0, 0);
            this.namedEntityCheckedListWithoutButtonsControl2.Name = "namedEntityCheckedListWithoutButtonsControl2";
            this.namedEntityCheckedListWithoutButtonsControl2.NoEntitiesCheckedText = "";
            this.namedEntityCheckedListWithoutButtonsControl2.SearchText = null;
            this.namedEntityCheckedListWithoutButtonsControl2.Size = new System.Drawing.Size(405, 200);
            this.namedEntityCheckedListWithoutButtonsControl2.TabIndex = 0;
            // 
            // namedEntityCheckedListWithoutButtonsControl3
            // 
            this.namedEntityCheckedListWithoutButtonsControl3.AutoSize = true;
            this.namedEntityCheckedListWithoutButtonsControl3.Location = new System.Drawing.Point(0, 0);
            this.namedEntityCheckedListWithoutButtonsControl3.Name = "namedEntityCheckedListWithoutButtonsControl3";
            this.namedEntityCheckedListWithoutButtonsControl3.NoEntitiesCheckedText = "";
            this.namedEntityCheckedListWithoutButtonsControl3.SearchText = null;
            this.namedEntityCheckedListWithoutButtonsControl3.Size = new System.Drawing.Size(405, 200);
            this.namedEntityCheckedListWithoutButtonsControl3.TabIndex = 0;
            // 
            // namedEntityCheckedListWithoutButtonsControl4
            // 
            this.namedEntityCheckedListWithoutButtonsControl4.AutoSize = true;
            this.namedEntityCheckedListWithoutButtonsControl4.Location = new System.Drawing.Point(0, 0);
            this.namedEntityCheckedListWithoutButtonsControl4.Name = "namedEntityCheckedListWithoutButtonsControl4";
            this.namedEntityCheckedListWithoutButtonsControl4.NoEntitiesCheckedText = "";
            this.namedEntityCheckedListWithoutButtonsControl4.SearchText = null;
            this.namedEntityCheckedListWithoutButtonsControl4.Size = new System.Drawing.Size(405, 200);
            this.namedEntityCheckedListWithoutButtonsControl4.TabIndex = 0;
            // 
            // LoginStepsSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.popupControlStep4);
            this.Controls.Add(this.popupControlStep3);
            this.Controls.Add(this.popupControlStep2);
            this.Controls.Add(this.popupControlStep1);
            this.Name = "LoginStepsSelector";
            this.Size = new System.Drawing.Size(382, 112);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditOKButtonStep1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlStep1)).EndInit();
            this.popupControlStep1.ResumeLayout(false);
            this.popupControlStep1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlStep2)).EndInit();
            this.popupControlStep2.ResumeLayout(false);
            this.popupControlStep2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemStep2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlStep3)).EndInit();
            this.popupControlStep3.ResumeLayout(false);
            this.popupControlStep3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemStep3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlStep4)).EndInit();
            this.popupControlStep4.ResumeLayout(false);
            this.popupControlStep4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemStep4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditOKButtonStep2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditOKButtonStep3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditOKButtonStep4.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Dratara.Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListWithoutButtonsControl namedEntityCheckedListWithoutButtonsControl1;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListWithoutButtonsControl namedEntityCheckedListWithoutButtonsControl2;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListWithoutButtonsControl namedEntityCheckedListWithoutButtonsControl3;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListWithoutButtonsControl namedEntityCheckedListWithoutButtonsControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemStep1;
        private DevExpress.XtraLayout.LayoutControlItem itemStep2;
        private DevExpress.XtraLayout.LayoutControlItem itemStep3;
        private DevExpress.XtraLayout.LayoutControlItem itemStep4;
    }
}
