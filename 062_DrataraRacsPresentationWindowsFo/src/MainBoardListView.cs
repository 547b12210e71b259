/*
 * Lists main boards in a grid and adds a Remote command item to both the toolbar and the row popup
 * menu. The constructor creates both items and OnViewLoaded attaches their click handler, which
 * passes the click to the events handler. An access controller column is built hidden;
 * ShowAccessControllerColumn shows it and groups rows by it, and HideAccessControllerColumn
 * removes it from the grid for good. Row edits act on the collection FillControls last bound.
 */
using System;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Presentation.WindowsForms.Common.GridControls;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.EventLog.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainBoardListView :
        ListView,
        IMainBoardListView
    {
        /// <summary>
        /// Field name shared by the column setup and the show and hide methods, so all three find
        /// the same column.
        /// </summary>
        private const string ACCESS_CONTROLLER_COLUMN_FIELD_NAME = "AccessControllerName";

        private MainBoardCollection _powerSupplyCollection;
        private BarButtonItem _toolbarItemRemoteCommand;
        private BarItem _popupMenuItemRemoteCommand;

        public MainBoardListView()
        {
            InitializeComponent();
            // The items are created here and not in OnViewLoaded, so
            // ButtonExecuteRemoteCommandText can set their captions at any time after
            // construction.
            CreateRemoteCommandItem();
        }

        private void CreateRemoteCommandItem()
        {
            _toolbarItemRemoteCommand = ListControlToolbar.AddBarButton(
                name: "_toolbarItemRemoteCommand",
                caption: "Remote command",
                groupIndex: 4,
                image: Resources.remote_command_color_16x16,
                alignment: BarItemLinkAlignment.Default
            );

            _popupMenuItemRemoteCommand = AddBarItemToPopUpMenu(
                name: "_popupMenuItemRemoteCommand",
                caption: "Remote command",
                groupIndex: 4,
                image: Resources.remote_command_color_16x16
            );
        }

        protected override void OnViewLoaded()
        {
            // Click handlers are attached here, once, after the base finishes loading, so a click
            // before load does nothing.
            base.OnViewLoaded();

            _toolbarItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
            _popupMenuItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
        }

        private void BtnRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnExecuteRemoteCommand();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1, false).Width(50)
            );

            AddColumnToGrid(
                GridControlHelper.CreateColumn(ACCESS_CONTROLLER_COLUMN_FIELD_NAME, 2, false)
                    .Caption(GridColumnAccessControllerCaption)
                    .Width(150)
            );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 3, false)
                    .Caption(GridColumnNameCaption)
                    .Width(150)
            );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 10, false)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(400)
            );

            // Starts hidden; only ShowAccessControllerColumn makes it visible.
            gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// Code 1 is dropped, and code 1154 enables or disables both Remote command items while
        /// leaving their visibility unchanged. Any other code goes to the base, which may use the
        /// IsVisible override below.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1154:
                    _toolbarItemRemoteCommand.Enabled = IsEnabled(commandState);
                    _popupMenuItemRemoteCommand.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns -7000 when no MainBoard row has focus.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is MainBoard idObject)
            {
                return idObject.ID;
            }

            return -7000;
        }

        /// <summary>
        /// Swaps in the record with the same ID. A null or wrong-type argument throws
        /// ArgumentException, and Single throws unless exactly one item has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is MainBoard))
                throw new ArgumentException("Invalid param type", "data");

            var powerSupply = data as MainBoard;

            _powerSupplyCollection[_powerSupplyCollection.IndexOf(
                _powerSupplyCollection.Single(ap => ap.ID == powerSupply.ID))] = powerSupply;
        }

        /// <summary>
        /// Appends the record, then MoveLast moves focus to the last row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is MainBoard))
                throw new ArgumentException("Invalid param type", "data");

            _powerSupplyCollection.Add(data as MainBoard);

            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _powerSupplyCollection.Remove(FocusedRow as MainBoard);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as MainBoard).State = (byte)State.ModifiedByAnotherUser;
            _powerSupplyCollection.ResetBindings();
        }

        /// <summary>
        /// Denied hides an item and every other state shows it.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState != CommandState.Denied)
            {
                return BarItemVisibility.Always;
            }
            else
            {
                return BarItemVisibility.Never;
            }
        }

        public new IMainBoardListViewEvents EventsHandler
        {
            get => (IMainBoardListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(MainBoard[] powerSupplys)
        {
            _powerSupplyCollection = new MainBoardCollection(powerSupplys.ToList());
            DataSource = _powerSupplyCollection;
        }

        #region IMainBoardListView Members

        /// <summary>
        /// GroupIndex 0 makes it the first grouping level, so rows are grouped by access
        /// controller. After HideAccessControllerColumn has removed the column, this does nothing.
        /// </summary>
        public void ShowAccessControllerColumn()
        {
            if (gridView.Columns.Any(
                    (column) => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        /// <summary>
        /// Removes the column instead of hiding it, so ShowAccessControllerColumn can't bring it
        /// back unless InitGridColumns runs again.
        /// </summary>
        public void HideAccessControllerColumn()
        {
            if (gridView.Columns.Any(
                    (column) => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                GridColumn targetColumn = gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME];
                gridView.Columns.Remove(targetColumn);
            }
        }

        #endregion

        /// <summary>
        /// Empty override, so the base handling of this event is skipped and cells are drawn as the
        /// grid draws them by default.
        /// </summary>
        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnExecuteRemoteCommand()
        {
            EventsHandler?.OnExecuteRemoteCommand();
        }

        public string GridColumnAccessControllerCaption { get; set; }

        /// <summary>
        /// Write-only; one value sets the caption of both the toolbar item and the popup item.
        /// </summary>
        public string ButtonExecuteRemoteCommandText
        {
            set
            {
                _toolbarItemRemoteCommand.Caption = _popupMenuItemRemoteCommand.Caption = value;
            }
        }
    }
}
