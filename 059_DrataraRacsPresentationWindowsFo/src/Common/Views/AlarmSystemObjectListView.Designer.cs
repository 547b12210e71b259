using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler.Commands;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class AlarmSystemObjectListView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmSystemObjectListView));
            RepositoryItemImageComboBox repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new Size(682, 28);
            // 
            // notificationColumn
            // 
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.AllowFocus = false;
            notificationColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            notificationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowMove = false;
            notificationColumn.OptionsColumn.AllowShowHide = false;
            notificationColumn.OptionsColumn.AllowSize = false;
            notificationColumn.OptionsColumn.FixedWidth = true;
            notificationColumn.OptionsColumn.Printable = DefaultBoolean.False;
            notificationColumn.OptionsColumn.ReadOnly = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            notificationColumn.OptionsFilter.AllowAutoFilter = false;
            notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // barAdd
            // 
            barAdd.ImageOptions.SvgImage = ((SvgImage)resources.GetObject("barAdd.ImageOptions.SvgImage"));
            barAdd.ImageOptions.SvgImageSize = new Size(16, 16);
            // 
            // barEdit
            // 
            barEdit.ImageOptions.SvgImage = ((SvgImage)resources.GetObject("barEdit.ImageOptions.SvgImage"));
            barEdit.ImageOptions.SvgImageSize = new Size(16, 16);
            // 
            // barDelete
            // 
            barDelete.ImageOptions.SvgImage = ((SvgImage)resources.GetObject("barDelete.ImageOptions.SvgImage"));
            barDelete.ImageOptions.SvgImageSize = new Size(16, 16);
            // 
            // barReport
            // 
            barReport.ImageOptions.SvgImage = ((SvgImage)resources.GetObject("barReport.ImageOptions.SvgImage"));
            barReport.ImageOptions.SvgImageSize = new Size(16, 16);
            // 
            // barRefresh
            // 
            barRefresh.ImageOptions.SvgImage = ((SvgImage)resources.GetObject("barRefresh.ImageOptions.SvgImage"));
            barRefresh.ImageOptions.SvgImageSize = new Size(16, 16);
            // 
            // splitContainerControl1
            // 
            controlIdExtender.SetControlId(splitContainerControl1, null);
            splitContainerControl1.Location = new Point(0, 20);
            splitContainerControl1.Size = new Size(682, 492);
            // 
            // gridView
            // 
            gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = Trimming.Character;
            gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            gridView.OptionsNavigation.AutoFocusNewRow = true;
            gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DefaultBoolean.True;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            gridView.OptionsView.EnableAppearanceEvenRow = true;
            gridView.OptionsView.EnableAppearanceOddRow = true;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            controlIdExtender.SetControlId(gridControl, null);
            repositoryItemImageComboBox.AutoHeight = false;
            repositoryItemImageComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("", (byte)4, 3) });
            repositoryItemImageComboBox.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox.SmallImages = imageList;
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemImageComboBox, repositoryItemImageComboBox1 });
            gridControl.Size = new Size(682, 439);
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barSelectAll
            // 
            barSelectAll.ImageOptions.SvgImage = ((SvgImage)resources.GetObject("barSelectAll.ImageOptions.SvgImage"));
            barSelectAll.ImageOptions.SvgImageSize = new Size(16, 16);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = ((SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage"));
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(682, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("", (byte)4, 3) });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            // 
            // AlarmSystemObjectListView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AlarmSystemObjectListView";
            Size = new Size(682, 512);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox).EndInit();
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
