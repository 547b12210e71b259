using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class AttendanceMonitorPhotoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            pictureEdit = new Dratara.Presentation.WindowsForms.Core.CustomPictureEdit();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            closeButton = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemImage = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)pictureEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // pictureEdit
            // 
            pictureEdit.Location = new System.Drawing.Point(4, 4);
            pictureEdit.Margin = new System.Windows.Forms.Padding(0);
            pictureEdit.Name = "pictureEdit";
            pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit.Properties.ShowMenu = false;
            pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit.Size = new System.Drawing.Size(238, 209);
            pictureEdit.StyleController = layoutControl1;
            pictureEdit.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(closeButton);
            layoutControl1.Controls.Add(pictureEdit);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(246, 243);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // closeButton
            // 
            closeButton.Location = new System.Drawing.Point(162, 217);
            closeButton.Name = "closeButton";
            closeButton.Size = new System.Drawing.Size(80, 22);
            closeButton.StyleController = layoutControl1;
            closeButton.TabIndex = 4;
            closeButton.Text = "Close";
            closeButton.Click += CloseButton_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemImage, layoutControlItem1, emptySpaceItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(246, 243);
            layoutControlGroup1.TextVisible = false;
            // 
            // itemImage
            // 
            itemImage.Control = pictureEdit;
            itemImage.Location = new System.Drawing.Point(0, 0);
            itemImage.Name = "itemImage";
            itemImage.Size = new System.Drawing.Size(242, 213);
            itemImage.TextSize = new System.Drawing.Size(0, 0);
            itemImage.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = closeButton;
            layoutControlItem1.Location = new System.Drawing.Point(158, 213);
            layoutControlItem1.MaxSize = new System.Drawing.Size(84, 26);
            layoutControlItem1.MinSize = new System.Drawing.Size(84, 26);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(84, 26);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 213);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(158, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AttendanceMonitorPhotoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(246, 243);
            Controls.Add(layoutControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            MaximizeBox = false;
            Name = "AttendanceMonitorPhotoForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "User Photo";
            ((System.ComponentModel.ISupportInitialize)pictureEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemImage).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);

        }

        #endregion
        private Dratara.Presentation.WindowsForms.Core.CustomPictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
