/*
 * Shows the DOP entries assigned to a Kone group controller in a multi-select grid and keeps a
 * local bound collection in step with presenter calls. FillControls builds that collection from an
 * array and binds it as the data source, and later add, update and remove calls edit it in place.
 * Removal takes two steps: GetSelectedRowsIds records the selected row objects and returns their
 * IDs, and RemoveSelectedRow later deletes exactly those recorded rows. SetCommandState drives the
 * assign and remove-assign buttons and passes other commands on to the base view.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Linq;
using CommandIds = Dratara.Racs.Application.Presenters.StandardView.Core.CommandIds;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Отображение компоненты Kone "Группа DOP"
    /// </summary>
    public class KoneGroupControllerGroupDopAssignedListView : AssignedListView, IKoneGroupControllerGroupDopAssignedListView
    {
        private KoneGroupControllerDopCollection _dopCollection;
        /// <summary>
        /// Rows captured by the last GetSelectedRowsIds call. RemoveSelectedRow removes these
        /// rather than the current selection, so a selection change between the two calls does not
        /// change what is removed.
        /// </summary>
        private List<KoneGroupControllerDop> _dopsToRemove;
        private System.ComponentModel.IContainer components = null;

        public KoneGroupControllerGroupDopAssignedListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация столбцов таблицы
        /// </summary>
        protected override void InitGridColumns()
        {
            // Each column binds by field name to a KoneGroupControllerDop property. The caption
            // properties below are read when this runs.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
               .HeaderHAlignment(HorzAlignment.Center)
               .HeaderWordWrap(WordWrap.Wrap)
               .Width(40));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnDopNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("AccessPointName", 3)
                .Caption(GridColumnAccessPointCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("KoneDopID", 4)
                .Caption(GridColumnDopIdCaption)
                .Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("FloorName", 5)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnDopFloorIdCaption)
                .CellHorzAlignment(HorzAlignment.Near)
                .Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("OperationTimeout", 6)
                .HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap)
                .Caption(GridColumnOperationTimeoutCaption)
                .Width(150));
        }

        public string GridColumnAccessPointCaption { get; set; }
        public string GridColumnDopIdCaption { get; set; }
        public string GridColumnDopFloorIdCaption { get; set; }
        public string GridColumnDopNameCaption { get; set; }
        public string GridColumnOperationTimeoutCaption { get; set; }
        public string GridColumnAuditRecordCaption { get; set; }
        public string GridColumnVirtualControllerCaption { get; set; }

        /// <summary>
        /// Установка текущего состояния отображаемой команды
        /// </summary>
        /// <param name="command">Команда</param>
        /// <param name="commandState">Состояние</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandIds.KoneGroupControllerGroupDopAssign:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // The Tag records only whether the state is non-zero, separately from the
                    // enabled and visible flags set above.
                    barAssign.Tag = commandState != 0;
                    break;
                case CommandIds.KoneGroupControllerGroupDopRemoveAssign:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != 0;
                    break;
                // Code 1 changes no button and does not reach the base handler.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Получить выделенную запись
        /// </summary>
        /// <returns></returns>
        public override object GetSelectedRowId()
        {
            var selectedRow = FocusedRow as KoneGroupControllerDop;

            // With no focused DOP row, the fixed value -7000 is returned instead of an ID.
            return selectedRow != null ? selectedRow.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null update is ignored, while a value of the wrong type throws.
            if (data == null) return;

            if (!(data is KoneGroupControllerDop))
                throw new System.ArgumentException("Invalid param type", "data");

            var model = data as KoneGroupControllerDop;

            // The entry is replaced at its existing index, so the grid order stays the same.
            // Single throws unless exactly one entry has the model's ID.
            _dopCollection[_dopCollection.IndexOf(_dopCollection.Single(ap => ap.ID == model.ID))] = model;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<KoneGroupControllerDop>))
                throw new System.ArgumentException("Invalid param type", "data");

            foreach (var model in data as List<KoneGroupControllerDop>)
                _dopCollection.Add(model);

            // New rows are appended, so after this the focus sits on the last row added.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            var selectedIndexList = gridView.GetSelectedRows();

            var selectedIdList = new List<int>();

            // A fresh list is made on each call, so rows captured earlier never carry into the
            // next removal.
            _dopsToRemove = new List<KoneGroupControllerDop>();

            foreach (var selectedIndex in selectedIndexList)
            {
                // Selected row handles are turned back into the bound DOP objects, so both the
                // object and its ID can be kept.
                var row = gridView.GetRow(selectedIndex) as KoneGroupControllerDop;

                _dopsToRemove.Add(row);

                selectedIdList.Add(row.ID);
            }

            return selectedIdList.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // This must follow GetSelectedRowsIds, which fills _dopsToRemove. Each captured row is
            // removed through its ID.
            foreach (var row in _dopsToRemove)
            {
                _dopCollection.RemoveById(row.ID);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as KoneGroupControllerDop).State = 4;
            // State is set directly on the object, so ResetBindings is called afterwards for the
            // bound grid to re-read the collection.
            _dopCollection.ResetBindings();
        }

        public IKoneGroupControllerGroupDopAssignedListViewEvents EventsHandler
        {
            // The base handler is cast to the DOP-specific interface, so a handler of any other
            // type makes this getter throw.
            get { return (IKoneGroupControllerGroupDopAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Заполнить, согласно переданным данным
        /// </summary>
        /// <param name="dops">Данные</param>
        public void FillControls(KoneGroupControllerDop[] dops)
        {
            // A new collection replaces the old one, so rows added or updated earlier are dropped.
            // ToList copies the array, so later edits do not touch the caller's array.
            _dopCollection = new KoneGroupControllerDopCollection(dops.ToList());

            DataSource = _dopCollection;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures controls inherited from the base view. The BeginInit/EndInit pairs hold off
        /// initialisation until every setting is applied. MultiSelect is what lets
        /// GetSelectedRowsIds return more than one row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneGroupControllerGroupDopAssignedListView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // notificationColumn
            // 
            this.notificationColumn.FieldName = "Deleted";
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barAssign
            // 
            this.barAssign.ImageOptions.ImageIndex = 5;
            this.barAssign.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAssign.ImageOptions.SvgImage")));
            this.barAssign.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barRemoveAssign
            // 
            this.barRemoveAssign.ImageOptions.ImageIndex = 6;
            this.barRemoveAssign.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRemoveAssign.ImageOptions.SvgImage")));
            this.barRemoveAssign.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // AssignedListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.AssignedListControlToolbar, null);
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemNotificationColumn});
            this.gridControl.Size = new System.Drawing.Size(593, 393);
            // 
            // gridView
            // 
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DefaultBoolean.True;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // barSelectAllAssign
            // 
            this.barSelectAllAssign.ImageOptions.ImageIndex = 4;
            this.barSelectAllAssign.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSelectAllAssign.ImageOptions.SvgImage")));
            this.barSelectAllAssign.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barAdd
            // 
            this.barAdd.ImageOptions.ImageIndex = 7;
            this.barAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAdd.ImageOptions.SvgImage")));
            this.barAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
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
            // 
            // KoneGroupControllerGroupDopAssignedListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "KoneGroupControllerGroupDopAssignedListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
