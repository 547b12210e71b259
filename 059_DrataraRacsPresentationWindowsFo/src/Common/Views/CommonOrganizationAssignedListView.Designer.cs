namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class CommonOrganizationAssignedListView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonOrganizationAssignedListView));
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemNotificationColumn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImages).BeginInit();
            SuspendLayout();
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // AssignedListControlToolbar
            // 
            controlIdExtender.SetControlId(AssignedListControlToolbar, null);
            AssignedListControlToolbar.Margin = new System.Windows.Forms.Padding(2);
            AssignedListControlToolbar.Size = new System.Drawing.Size(916, 36);
            // 
            // svgImages
            // 
            svgImages.Add("", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImages."));
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Location = new System.Drawing.Point(3, 3);
            lblError.Size = new System.Drawing.Size(916, 20);
            // 
            // CommonOrganizationAssignedListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "CommonOrganizationAssignedListView";
            Padding = new System.Windows.Forms.Padding(3);
            Size = new System.Drawing.Size(922, 352);
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemNotificationColumn).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImages).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
