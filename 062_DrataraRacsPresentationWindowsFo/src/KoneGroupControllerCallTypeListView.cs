/*
 * Shows a DevExpress grid of KONE call types, with missed ones greyed out and struck through, and
 * keeps a bound KoneCallTypeCollection in step with edits reported by the owning controller.
 * FillControls builds that collection and binds it, so it has to run before the row methods
 * (update, add, remove, mark deleted), which all work on it. Command states from the application
 * layer toggle the synchronize toolbar and popup items. An optional virtual controller column can
 * be shown, which also groups rows by it, or removed outright.
 */
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupControllerCallTypeListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView,
                                                       IKoneGroupControllerCallTypeListView
    {
        const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";
        /// <summary>
        /// Created by FillControls; null until then, so the row methods below depend on that call
        /// having happened.
        /// </summary>
        private KoneCallTypeCollection _KoneGroupControllerCallTypeCollection;

        private BarButtonItem _toolbarItemSynchronize;
        private BarButtonItem _toolbarItemSetClock;
        private BarItem _popupMenuItemSynchronize;
        private BarItem _popupMenuItemSetClock;

        public KoneGroupControllerCallTypeListView()
        {
            InitializeComponent();
            // the call types come from the lift system and no add dialog is behind the list: it offers no add
            AddButtonVisibility = BarItemVisibility.Never;
            gridView.RowStyle += new RowStyleEventHandler(GridRowStyle);
        }

        /// <summary>
        /// Draws missed call types in grey italic strikeout; other rows keep the grid's default
        /// look.
        /// </summary>
        void GridRowStyle(object sender, RowStyleEventArgs e)
        {
            GridView currentView = sender as GridView;
            KoneCallType currentRow = currentView?.GetRow(e.RowHandle) as KoneCallType;
            // Group rows, which appear once the virtual controller column is grouped on, are
            // skipped so the header text is not struck through.
            if (currentRow == null || !currentRow.Missed || currentView.IsGroupRow(e.RowHandle))
                return;

            e.Appearance.ForeColor = Color.Gray;
            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout);
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).
                HeaderHAlignment(HorzAlignment.Center).
                HeaderWordWrap(WordWrap.NoWrap).
                Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneID", 3).
                HeaderHAlignment(HorzAlignment.Center).
                HeaderWordWrap(WordWrap.NoWrap).
                Caption(GridColumnKoneIdCaption).
                CellHorzAlignment(HorzAlignment.Near).
                Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneName", 4).
                HeaderHAlignment(HorzAlignment.Center).
                HeaderWordWrap(WordWrap.NoWrap).
                Caption(GridColumnKoneNameCaption).
                CellHorzAlignment(HorzAlignment.Near).
                Width(250));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5).
                HeaderHAlignment(HorzAlignment.Center).
                HeaderWordWrap(WordWrap.NoWrap).
                Caption(GridColumnDescriptionCaption).Width(250));
            // The virtual controller column is always created but starts hidden;
            // ShowVirtualControllerColumn makes it visible and groups on it.
            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 6)
                .Caption(GridColumnVirtualControllerCaption).Width(150));
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Add is not handed to the base, so this path leaves the add button hidden as set in
            // the constructor.
            switch (command.CommandCode)
            {
                case (short)CommandTypeEnum.Add:
                    break;
                // Toolbar and popup items get the same visibility and enabled state, so both stay
                // consistent.
                case (short)CommandTypeEnum.SynchronizeKoneController:
                    _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                    _popupMenuItemSynchronize.Visibility = IsVisible(commandState);
                    _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                    _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Any state other than the enum's default (zero) value shows the item; only the default
        /// hides it.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState != default(CommandState))
                return BarItemVisibility.Always;

            return BarItemVisibility.Never;
        }

        #region IListView

        public override object GetSelectedRowId()
        {
            KoneCallType Result = FocusedRow as KoneCallType;
            if (Result != null)
                return Result.ID;

            // Returned when the focused row is not a KoneCallType, for example when nothing is
            // focused.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is KoneCallType))
                throw new ArgumentException("Invalid param type", "data");

            KoneCallType KoneGroupControllerCallType = data as KoneCallType;
            // Single throws if no row or more than one row has the incoming ID, so the update
            // requires exactly one match. Replacing at the found index keeps the row's position in
            // the grid.
            int itemIndex = _KoneGroupControllerCallTypeCollection.IndexOf(_KoneGroupControllerCallTypeCollection.
                                                                                        Single(pTerminal => pTerminal.ID == KoneGroupControllerCallType.ID));
            _KoneGroupControllerCallTypeCollection[itemIndex] = KoneGroupControllerCallType;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is KoneCallType))
                throw new ArgumentException("Invalid param type", "data");

            // The item goes to the end of the collection, which is where MoveLast then moves
            // focus.
            _KoneGroupControllerCallTypeCollection.Add(data as KoneCallType);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not a KoneCallType, the cast yields null and that null is what
            // gets passed to Remove.
            _KoneGroupControllerCallTypeCollection.Remove(FocusedRow as KoneCallType);

        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as KoneCallType).State = (byte)SynchronizationStatesEnum.NotExists;
            // Only a property of the existing item changed, so the bindings are reset to make the
            // grid re-read and redraw the rows.
            _KoneGroupControllerCallTypeCollection.ResetBindings();
        }

        #endregion

        #region IKoneGroupControllerCallTypeListView

        public IKoneGroupControllerCallTypeListViewEvents EventsHandler
        {
            get
            {
                // The cast throws InvalidCastException if the base holds a handler that does not
                // implement this interface.
                return (IKoneGroupControllerCallTypeListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(KoneCallType[] KoneGroupControllerCallTypes)
        {
            // A new collection replaces any earlier one each time, so rows added or updated before
            // are dropped.
            _KoneGroupControllerCallTypeCollection = new KoneCallTypeCollection(KoneGroupControllerCallTypes.ToList());
            DataSource = _KoneGroupControllerCallTypeCollection;
        }

        public string GridColumnKoneIdCaption { get; set; }
        public string GridColumnKoneNameCaption { get; set; }
        public string GridColumnNameCaption { get; set; }
        public string GridColumnVirtualControllerCaption { get; set; }

        public void ShowVirtualControllerColumn()
        {
            // The check is needed because HideVirtualControllerColumn removes the column; after
            // that, showing it does nothing.
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].OptionsColumn.ShowInCustomizationForm = true;
                // GroupIndex 0 makes this the first grouping level, so rows are grouped by virtual
                // controller.
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void HideVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                var column = gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME];
                // The column is removed rather than hidden, so it cannot be shown again
                // afterwards.
                gridView.Columns.Remove(column);
            }
        }

        #endregion
    }
}
