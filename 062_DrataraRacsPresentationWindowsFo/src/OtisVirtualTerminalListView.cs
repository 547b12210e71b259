/*
 * Lists Otis virtual terminals in a DevExpress grid. FillControls wraps an array in a collection
 * and binds it, and the row methods called by the base list view then change that same collection
 * in place. A virtual-controller column is created hidden and can be shown as the grouping column
 * or removed for good. A flag keeps that removal in force whenever the columns are rebuilt. Online
 * status arrives through TryChangeOtisTerminalState, possibly from another thread, and is
 * marshalled to the UI thread. There it updates the matching terminal, refreshes the grid and
 * colours the status cell.
 */
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using Dratara.Application.Services.Colors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OtisVirtualTerminalListView :
        ListView,
        IOtisVirtualTerminalListView
    {
        #region Private members
        /// <summary>
        /// Field name of the virtual-controller column, used to create, find, show, group and
        /// remove that column.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";
        /// <summary>
        /// The collection bound as the grid's data source. It stays null until FillControls runs,
        /// so the row-editing and state-update methods need FillControls to have been called first.
        /// </summary>
        private OtisVirtualTerminalCollection _otisVirtualTerminalCollection;
        /// <summary>
        /// Set only by HideVirtualControllerColumn and never cleared here, so once hidden the
        /// column is removed again every time ReInitColumns runs.
        /// </summary>
        private bool _isVirtualControllerColumnHidden;
        #endregion

        public OtisVirtualTerminalListView() => InitializeComponent();

        /// <summary>
        /// Builds ten columns, in order from ID to online status, with fixed widths. The captions
        /// come from the localizable properties, so those should be set before this runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper
                              .CreateColumn("ID",
                                            1)
                              .Caption("ID")
                              .Width(50));
            AddColumnToGrid(GridControlHelper
                              .CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME,
                                            2)
                              .Caption(GridColumnVirtualControllerCaption)
                              .Width(150));
            AddColumnToGrid(GridControlHelper
                              .CreateColumn("Name",
                                            3)
                              .Caption(GridColumnNameCaption)
                              .Width(200));
            AddColumnToGrid(GridControlHelper
                              .CreateColumn("Address",
                                            4)
                              .Caption(GridColumnAddressCaption)
                              .Width(100));
            AddColumnToGrid(GridControlHelper
                              .CreateColumn("AccessPointName",
                                            5)
                              .Caption(GridColumnAccessPointCaption)
                              .Width(100));
            AddColumnToGrid(GridControlHelper
                              .CreateColumn("OperationModeDisplayName",
                                            6)
                              .Caption(GridColumnOperationModeCaption)
                              .Width(200));
            AddColumnToGrid(GridControlHelper
                              .CreateColumn("PinCodeEntry",
                                            7)
                              .Caption(GridColumnPinCodeEntryCaption)
                              .Width(100));
            AddColumnToGrid(GridControlHelper
                              .CreateColumn("AuditRecord",
                                            8)
                              .Caption(GridColumnAuditRecordCaption)
                              .Width(100));
            AddColumnToGrid(GridControlHelper
                              .CreateColumn("Description",
                                            9)
                              .Caption(GridColumnDescriptionCaption)
                              .Width(200));
            AddColumnToGrid(GridControlHelper
                              .CreateColumn("OnlineStateDisplayText",
                                            10)
                              .Caption(GridColumnIsOnlineCaption)
                              .Width(50));
            // The virtual-controller column starts hidden; only ShowVirtualControllerColumn makes
            // it visible.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// After the base rebuilds the columns, a hidden column is removed again.
        /// ShowVirtualControllerColumn acts only if the column still exists, so the net result is
        /// either a removed column or a visible grouped one.
        /// </summary>
        public override void ReInitColumns()
        {
            base.ReInitColumns();

            if (_isVirtualControllerColumnHidden)
            {
                HideVirtualControllerColumnProc();
            }
            ShowVirtualControllerColumn();
        }

        /// <summary>
        /// Code 1 is ignored here as well; every other command goes to the base.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Any non-zero command state shows the bar item, and zero hides it.
        /// </summary>
        protected override BarItemVisibility IsVisible(Dratara.Application.Commands.CommandState commandState)
        {
            return (commandState != 0) ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// With no focused terminal, the sentinel -7000 is returned instead of an ID.
        /// </summary>
        public override object GetSelectedRowId()
        {
            OtisVirtualTerminal entity = FocusedRow as OtisVirtualTerminal;
            return entity != null ? entity.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is OtisVirtualTerminal))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            OtisVirtualTerminal newData = data as OtisVirtualTerminal;
            // Single throws unless exactly one terminal has the new item's ID, so updating a row
            // that is missing or duplicated fails. Otherwise the item is replaced at its own
            // index, which keeps its position.
            _otisVirtualTerminalCollection[_otisVirtualTerminalCollection.IndexOf(_otisVirtualTerminalCollection.Single(pTerminal => pTerminal.ID == newData.ID))] = newData;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is OtisVirtualTerminal))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The new item is appended to the bound collection, then focus moves to the grid's
            // last row.
            _otisVirtualTerminalCollection.Add(data as OtisVirtualTerminal);
            this.MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _otisVirtualTerminalCollection.Remove(FocusedRow as OtisVirtualTerminal);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as OtisVirtualTerminal).State = 4;
            _otisVirtualTerminalCollection.ResetBindings();
        }

        #region Overrides
        /// <summary>
        /// Colours only the online-status column: true uses the OnLine colour, while false and
        /// unknown (null) both use the OffLine colour.
        /// </summary>
        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            base.OnGridViewCustomDrawCell(sender, e);
            if ("OnlineStateDisplayText".Equals(e.Column.FieldName))
            {
                OtisVirtualTerminal entity = GetRow(e.RowHandle) as OtisVirtualTerminal;
                if (entity != null)
                {
                    if (entity.IsOnline.HasValue)
                    {
                        if (entity.IsOnline.Value)
                        {
                            e.Appearance.BackColor = BaseSystemColors.GetFor(OnlineStates.OnLine);
                        }
                        else
                        {
                            e.Appearance.BackColor = BaseSystemColors.GetFor(OnlineStates.OffLine);
                        }
                    }
                    else
                    {
                        e.Appearance.BackColor = BaseSystemColors.GetFor(OnlineStates.OffLine);
                    }
                }
            }
        }
        #endregion

        #region IOtisVirtualTerminalListView Members

        public IOtisVirtualTerminalListViewEvents EventsHandler
        {
            get => (IOtisVirtualTerminalListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }


        #region Data

        /// <summary>
        /// A new collection is built from the array and bound each time, so any earlier edits made
        /// through the row methods are dropped.
        /// </summary>
        public void FillControls(OtisVirtualTerminal[] OtisVirtualTerminals)
        {
            _otisVirtualTerminalCollection = new OtisVirtualTerminalCollection(OtisVirtualTerminals.ToList());
            base.DataSource = _otisVirtualTerminalCollection;
        }

        /// <summary>
        /// Grouping by index 0 makes the virtual controller the top-level row grouping. The
        /// existence check makes this a no-op after the column has been removed.
        /// </summary>
        public void ShowVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        /// <summary>
        /// Records the choice so that later column rebuilds keep the column removed.
        /// </summary>
        public void HideVirtualControllerColumn()
        {
            _isVirtualControllerColumnHidden = true;
            HideVirtualControllerColumnProc();
        }

        /// <summary>
        /// Removes the column object itself instead of hiding it, and returns quietly when it is
        /// already gone.
        /// </summary>
        public void HideVirtualControllerColumnProc()
        {
            if (!gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }
            gridView.Columns.Remove(gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME]);
        }
        /// <summary>
        /// Control.Invoke runs the update on the UI thread and waits for it to finish, so callers
        /// on other threads can use this directly.
        /// </summary>
        public void TryChangeOtisTerminalState(bool isOnline, int? terminalId)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => UpdateOtisTerminalState(isOnline, terminalId)));
            }
            else
            {
                UpdateOtisTerminalState(isOnline, terminalId);
            }
        }
        /// <summary>
        /// When no terminal in the bound collection has the given ID, nothing changes. When one
        /// does, its flag is set and the bindings and view are refreshed so the status cell is
        /// redrawn.
        /// </summary>
        private void UpdateOtisTerminalState(bool isOnline, int? terminalId)
        {
            var otisTerminal = _otisVirtualTerminalCollection.FirstOrDefault(t => t.ID == terminalId);
            if (otisTerminal != null)
            {
                // The focused handle is saved before the refresh and restored afterwards, so the
                // user's selection stays on the same row position.
                var focusedRowHandle = gridView.FocusedRowHandle.Clone();
                otisTerminal.IsOnline = isOnline;
                gridControl.ResetBindings();
                gridView.RefreshData();
                gridView.FocusedRowHandle = focusedRowHandle;
            }
        }

        /// <summary>
        /// Set this before InitGridColumns runs, since that method reads it for the
        /// virtual-controller column caption.
        /// </summary>
        public string GridColumnVirtualControllerCaption { get; set; }

        #endregion

        #region Test

        /// <summary>
        /// Does nothing when no event handler is attached.
        /// </summary>
        public void OnTestCommand() => EventsHandler?.OnTestCommand();

        #endregion

        #region LocalizableElements
        
        public string GridColumnTerminalNameCaption { get; set; }

        public string GridColumnAddressCaption { private get; set; }

        public string GridColumnPinCodeEntryCaption { get; set; }

        public string GridColumnAuditRecordCaption { get; set; }

        public string GridColumnOperationModeCaption { get; set; }

        public string GridColumnIsOnlineCaption { get; set; }

        public string GridColumnAccessPointCaption { get; set; }

        #endregion

        #endregion
    }
}
