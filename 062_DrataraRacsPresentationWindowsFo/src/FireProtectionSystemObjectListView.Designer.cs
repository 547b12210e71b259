using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public abstract class FireProtectionSystemObjectListView :
        Dratara.Presentation.WindowsForms.StandardView.Core.ListView,
        IFireProtectionSystemObjectListView
    {
        private IContainer components;

        #region Constructors

        protected FireProtectionSystemObjectListView()
        {
            InitializeComponent();
        }

        #endregion

        #region ListView Override

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Add:
                    base.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case CommandCodes.Delete:
                    base.DeleteButtonVisibility = IsVisible(commandState);
                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    barDelete.Visibility = IsVisible(commandState);
                    barDelete.Enabled = IsEnabled(commandState);
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(IFireProtectionSystemObjectListViewModel.Name), 2).Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(IFireProtectionSystemObjectListViewModel.FpsObjectID), 3).Caption(GridColumnFpsObjectIDCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(IFireProtectionSystemObjectListViewModel.FpsObjectName), 4).Caption(GridColumnFpsObjectNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(IFireProtectionSystemObjectListViewModel.Description), 5).Caption(GridColumnDescriptionCaption).Width(250));
        }


        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            SetNotificationImageForValue((byte)SynchronizationStates.DeviceObjectNotExistOnPhysicalSide, nameof(SynchronizationStates.DeviceObjectNotExistOnPhysicalSide), SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.AddedExternally));
        }

        protected override void ApplyStyleFormatConditions()
        {
            notificationColumn.FieldName = nameof(IFireProtectionSystemObjectListViewModel.SynchronizationState);
            var styleFormatConditionDisabled = new StyleFormatCondition(FormatConditionEnum.Equal, notificationColumn, null, (byte)SynchronizationStates.DeviceObjectNotExistOnPhysicalSide) { ApplyToRow = true };
            styleFormatConditionDisabled.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout);
            styleFormatConditionDisabled.Appearance.ForeColor = Color.Red;

            AddStyleFormatCondition(styleFormatConditionDisabled);
        }

        #endregion

        #region IListViewEvents Members

        public IFireProtectionSystemObjectListViewEvents EventsHandler
        {
            get { return (IFireProtectionSystemObjectListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region IFireProtectionSystemObjectListViewLocalizableElements Members

        public string GridColumnFpsObjectNameCaption { get; set; }
        public string GridColumnFpsObjectIDCaption { get; set; }

        public string GridColumnFireProtectionObjectCaption { get; set; }
        public string GridColumnFireProtectionObjectRepositoryCaption { get; set; }
        public string GridColumnFireProtectionObjectNullText { get; set; }


        #endregion

        #region ListView Abstract Members

        public abstract override object GetSelectedRowId();
        public abstract override void UpdateSelectedRow(object data);
        public abstract override void RemoveSelectedRow();

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FireProtectionSystemObjectListView));
            RepositoryItemImageComboBox repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new Size(678, 39);
            // 
            // notificationColumn
            // 
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.AllowFocus = false;
            notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowMove = false;
            notificationColumn.OptionsColumn.AllowShowHide = false;
            notificationColumn.OptionsColumn.AllowSize = false;
            notificationColumn.OptionsColumn.FixedWidth = true;
            notificationColumn.OptionsColumn.ReadOnly = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            notificationColumn.OptionsFilter.AllowAutoFilter = false;
            notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // splitContainerControl1
            // 
            controlIdExtender.SetControlId(splitContainerControl1, null);
            splitContainerControl1.Size = new Size(678, 488);
            // 
            // gridView
            // 
            gridView.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            controlIdExtender.SetControlId(gridControl, null);
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("", (byte)4, 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemImageComboBox1});
            gridControl.Size = new Size(678, 424);
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Size = new Size(678, 20);
            // 
            // AlarmSystemObjectListView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AlarmSystemObjectListView";
            Size = new Size(682, 512);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((ISupportInitialize)gridControl).EndInit();
            ResumeLayout(false);

        }
    }
}
