/*
 * Shows communication server process logs as a read-only grid list: a type icon, a timestamp and a
 * message per row. The constructor builds the designer controls and then the icon set, which the
 * type column's image editor uses. FillControls copies the given logs into a collection that is
 * bound as the grid's data source. The row methods (update, add, remove, selected ID) all work on
 * that collection, so FillControls must run before any of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CommunicationServerProcessLogListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ICommunicationServerProcessLogListView, ICommunicationServerProcessLogListViewEvents
    {
        /// <summary>
        /// Set only by FillControls; null until then, so the row methods throw if called earlier.
        /// </summary>
        private CommunicationServerProcessLogCollection _CommunicationServerProcessLogCollection;

        private IContainer components;

        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        
        public ICommunicationServerProcessLogListViewEvents EventsHandler
        {
            // Throws InvalidCastException if the base handler holds an object that does not
            // implement this view's events interface.
            get { return (ICommunicationServerProcessLogListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public CommunicationServerProcessLogListView()
        {
            InitializeComponent();
            InitLogTypeImageCollection();
        }
        
        /// <summary>
        /// The field initializer runs before any constructor, so the collection exists even before
        /// its images are added.
        /// </summary>
        private readonly DevExpress.Utils.SvgImageCollection _logTypeCollection = new DevExpress.Utils.SvgImageCollection();

        /// <summary>
        /// Adds images in order Warning, Error, Information, giving them positions 0, 1 and 2,
        /// which the type column's items use.
        /// </summary>
        private void InitLogTypeImageCollection()
        {
            _logTypeCollection.Add(SystemImageService.GetSvgSystemStatusImage(Dratara.Application.Services.Images.SystemStatusImages.Warning));
            _logTypeCollection.Add(SystemImageService.GetSvgSystemStatusImage(Dratara.Application.Services.Images.SystemStatusImages.Error));
            _logTypeCollection.Add(SystemImageService.GetSvgSystemStatusImage(Dratara.Application.Services.Images.SystemStatusImages.Information));
        }

        protected override void InitGridColumns()
        {
            SetRowAutoHeight(true);
            // Items 0, 1 and 2 match the image positions, so a log of type 1 shows the Error icon.
            var repositoryItemLogType = RepositoryItemHelper.CreateItemImageComboBox(_logTypeCollection)
                .AddItem(String.Empty, 0, 0)
                .AddItem(String.Empty, 1, 1)
                .AddItem(String.Empty, 2, 2);
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Type", 1)
                .Width(22).FixedWidth()
                .ShowCaption(false).RepositoryItem(repositoryItemLogType));
            // The format joins the current culture's short date and long time patterns; under
            // en-US this shows a value as "3/5/2024 2:07:09 PM".
            AddColumnToGrid(GridControlHelper.CreateColumn("Timestamp", 2)
                .Caption(GridColumnTimestampCaption)
                .DisplayFormatString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern,
                    DevExpress.Utils.FormatType.DateTime)
                .Width(75).CellVertAlignment(DevExpress.Utils.VertAlignment.Center));
            // A read-only memo editor, used together with row auto-height, lets long messages wrap
            // over several lines.
            var repositoryItemMemoEdit = new RepositoryItemMemoEdit()
            {
                ReadOnly = true
            };
            AddColumnToGrid(GridControlHelper.CreateColumn("Message", 3)
                .Caption(GridColumnMessageCaption)
                .Width(400)
                .RepositoryItem(repositoryItemMemoEdit)
                .CellVertAlignment(DevExpress.Utils.VertAlignment.Center));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Command code 1 is swallowed here: its state never reaches the base view.
            if (command.CommandCode == 1)
            {
            }
            else base.SetCommandState(command, commandState);
        }

        public override object GetSelectedRowId()
        {
            var log = FocusedRow as CommunicationServerProcessLog;
            // Returns -7000 when no row is focused or the focused row is not a log.
            return log?.ID ?? -7000;
        }
        
        public override void UpdateSelectedRow(object data)
        {
            if (data == null) return;
            // Null is ignored above, but any other non-log object is rejected.
            if (!(data is CommunicationServerProcessLog)) throw new ArgumentException("Invalid param type", nameof(data));

            var CommunicationServerProcessLog = data as CommunicationServerProcessLog;

            // Replaces the entry in place, keeping its position. Single throws
            // InvalidOperationException if no entry has this ID, or if more than one does.
            _CommunicationServerProcessLogCollection[_CommunicationServerProcessLogCollection.IndexOf(_CommunicationServerProcessLogCollection.Single(ap => ap.ID == CommunicationServerProcessLog.ID))] = CommunicationServerProcessLog;
        }
        
        public override void AddRowAndSelectIt(object data)
        {
            // Null also fails this type check, so it throws ArgumentException.
            if (!(data is CommunicationServerProcessLog)) throw new ArgumentException("Invalid param type", nameof(data));

            _CommunicationServerProcessLogCollection.Add(data as CommunicationServerProcessLog);

            MoveLast();
        }

        public void FillControls(IList<CommunicationServerProcessLog> logs)
        {
            // ToList copies the caller's list, so later changes to that list do not reach the
            // grid; a null list throws ArgumentNullException.
            _CommunicationServerProcessLogCollection = new CommunicationServerProcessLogCollection(logs.ToList());
            DataSource = _CommunicationServerProcessLogCollection;
        }
       
        public override void RemoveSelectedRow()
        {
            _CommunicationServerProcessLogCollection.Remove(FocusedRow as CommunicationServerProcessLog);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }
        
        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnTimestampCaption { get; set; }

        public string GridColumnTypeCaption { get; set; }

        public string GridColumnMessageCaption { get; set; }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit/SuspendLayout is paired with EndInit/ResumeLayout at the end, so controls
        /// apply their settings only once all of them are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationServerProcessLogListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox gridRepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridRepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(739, 28);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // barAdd
            // 
            this.barAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAdd.ImageOptions.SvgImage")));
            this.barAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barEdit
            // 
            this.barEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEdit.ImageOptions.SvgImage")));
            this.barEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barDelete
            // 
            this.barDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDelete.ImageOptions.SvgImage")));
            this.barDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barReport
            // 
            this.barReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barReport.ImageOptions.SvgImage")));
            this.barReport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barRefresh
            // 
            this.barRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRefresh.ImageOptions.SvgImage")));
            this.barRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 22);
            this.splitContainerControl1.Size = new System.Drawing.Size(739, 376);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            gridRepositoryItemImageComboBox.AutoHeight = false;
            gridRepositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gridRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridRepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            gridRepositoryItemImageComboBox.Name = "repositoryItemImageComboBox1";
            gridRepositoryItemImageComboBox.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            gridRepositoryItemImageComboBox,
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(739, 323);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barSelectAll
            // 
            this.barSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSelectAll.ImageOptions.SvgImage")));
            this.barSelectAll.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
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
            this.lblError.Location = new System.Drawing.Point(2, 2);
            this.lblError.Size = new System.Drawing.Size(739, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // CommunicationServerProcessLogListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CommunicationServerProcessLogListView";
            this.Padding = new System.Windows.Forms.Padding(2);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridRepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
