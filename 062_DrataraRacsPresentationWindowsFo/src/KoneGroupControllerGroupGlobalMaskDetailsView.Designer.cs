namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class KoneGroupControllerGroupGlobalMaskDetailsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Dratara.Racs.Presentation.WindowsForms.Views.KoneGroupControllerGroupGlobalMaskDetailsView));
            this.emptySpaceItem3 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.koneGroupControllerGroupGlobalMaskDetailsControl1 = new global::Dratara.Racs.Presentation.WindowsForms.Views.KoneGroupControllerGroupGlobalMaskDetailsControl();
            this.layoutControlItem2 = new global::DevExpress.XtraLayout.LayoutControlItem();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.koneGroupControllerGroupGlobalMaskDetailsControl1);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(641, 186, 650, 400);
            this.layoutControl1.OptionsItemText.TextAlignMode = global::DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new global::System.Drawing.Size(528, 364);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.koneGroupControllerGroupGlobalMaskDetailsControl1, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new global::System.Drawing.Size(528, 364);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new global::System.Drawing.Point(0, 354);
            this.emptySpaceItem1.Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem1.Size = new global::System.Drawing.Size(528, 10);
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, "detailControlToolbar1");
            this.DetailControlToolbar.Size = new global::System.Drawing.Size(524, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new global::System.Drawing.Size(528, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = global::System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = global::System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(528, 20);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new global::System.Drawing.Point(421, 31);
            this.emptySpaceItem3.MinSize = new global::System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new global::System.Drawing.Size(107, 323);
            this.emptySpaceItem3.SizeConstraintsType = global::DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // koneGroupControllerGroupGlobalMaskDetailsControl1
            // 
            this.controlIdExtender.SetControlId(this.koneGroupControllerGroupGlobalMaskDetailsControl1, "koneGroupControllerGroupGlobalMaskDetailsControl1");
            this.koneGroupControllerGroupGlobalMaskDetailsControl1.Location = new global::System.Drawing.Point(2, 33);
            this.koneGroupControllerGroupGlobalMaskDetailsControl1.Name = "koneGroupControllerGroupGlobalMaskDetailsControl1";
            this.koneGroupControllerGroupGlobalMaskDetailsControl1.Size = new global::System.Drawing.Size(417, 319);
            this.koneGroupControllerGroupGlobalMaskDetailsControl1.TabIndex = 4;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.koneGroupControllerGroupGlobalMaskDetailsControl1;
            this.layoutControlItem2.Location = new global::System.Drawing.Point(0, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new global::System.Drawing.Size(421, 323);
            this.layoutControlItem2.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // KoneGroupControllerGroupGlobalMaskDetailsView
            // 
            this.controlIdExtender.SetControlId(this, "KoneGroupControllerGroupGlobalMaskDetailsView");
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KoneGroupControllerGroupGlobalMaskDetailsView";
            this.Size = new global::System.Drawing.Size(528, 384);
            this.Load += new global::System.EventHandler(this.KoneGroupControllerGroupDetailControlLoad);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private global::Dratara.Racs.Presentation.WindowsForms.Views.KoneGroupControllerGroupGlobalMaskDetailsControl koneGroupControllerGroupGlobalMaskDetailsControl1;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
