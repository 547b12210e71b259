/*
 * Shows the virtual terminals of key depositors in a grid bound to a collection that FillControls
 * builds, on top of a shared ListView base. The constructor adds Synchronize and Set Clock items
 * to both the toolbar and the popup menu, and their clicks go to the events handler.
 * SetCommandState maps command codes onto the visibility and enabled state of those items. Row
 * edits change the bound collection, so FillControls must run before them. Online-state changes
 * may arrive from another thread; they are marshalled to the UI thread and then colour the online
 * column when cells are drawn.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

public class KeyDepositorVirtualTerminalListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView,
                                                   IKeyDepositorVirtualTerminalListView {
    #region Keys, Variables

    /// <summary>
    /// Field name used both to create the virtual controller column and to look it up later when it
    /// is shown, grouped or removed.
    /// </summary>
    private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";
    /// <summary>
    /// SetCommandState swallows this code, handing it neither to the local items nor to the base
    /// class.
    /// </summary>
    private const int IGNORED_COMMAND_CODE = 1;
    private const int SYNCHRONIZE_COMMAND_CODE = 1072;
    private const int SET_CLOCK_COMMAND_CODE = 1074;
    private KeyDepositorVirtualTerminalCollection _keyDepositorVirtualTerminalCollection;
    private BarButtonItem _toolbarItemSynchronize;
    private BarButtonItem _toolbarItemSetClock;
    private BarItem _popupMenuItemSynchronize;
    private BarItem _popupMenuItemSetClock;
    /// <summary>
    /// Set by HideVirtualControllerColumn and never cleared here, so every later ReInitColumns
    /// removes the column again.
    /// </summary>
    private bool _isVirtualControllerColumnHidden;
    private IContainer components;

    #endregion

    #region Constructors

    /// <summary>
    ///     Default constructor for key depositor virtual terminals list view
    /// </summary>
    public KeyDepositorVirtualTerminalListView() {
        // InitializeComponent creates the components container first, and the two button builders
        // then add items to the toolbar supplied by the base class.
        InitializeComponent();
        CreateSynchronizeButtonItems();
        CreateSetClockButtonItems();
        IsFiltered = false;
    }

    private void CreateSynchronizeButtonItems() {
        _toolbarItemSynchronize = ListControlToolbar.AddBarButton(
            "toolbarItemSynchronize",
            caption: "Synchronize",
            5,
            image: null,
            false,
            alignment: BarItemLinkAlignment.Default
        );
        _toolbarItemSynchronize.SetSvgImage(command: StandardCommands.SynchronizeCommand);
        _popupMenuItemSynchronize = AddBarItemToPopUpMenu(
            "popupMenuItemSynchronize", caption: "Synchronize", 5, image: null, false
        );
        _popupMenuItemSynchronize.SetSvgImage(command: StandardCommands.SynchronizeCommand);
        // The toolbar button and the popup item share one handler, so either click raises the same
        // command.
        _toolbarItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
        _popupMenuItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
    }

    private void CreateSetClockButtonItems() {
        _toolbarItemSetClock = ListControlToolbar.AddBarButton(
            "toolbarItemSetClock",
            caption: "Set Clock",
            6,
            image: null,
            false,
            alignment: BarItemLinkAlignment.Default
        );
        // Unlike Synchronize, the icon is picked by SVG name rather than by command.
        _toolbarItemSetClock.SetSvgImage(svgImageName: "clock");
        _popupMenuItemSetClock = AddBarItemToPopUpMenu(
            "popupMenuItemSetClock", caption: "Set Clock", 6, image: null, false
        );
        _popupMenuItemSetClock.SetSvgImage(svgImageName: "clock");
        _toolbarItemSetClock.ItemClick += ToolbarButtonSetClockClick;
        _popupMenuItemSetClock.ItemClick += ToolbarButtonSetClockClick;
    }

    #region Toolbar and Popup Menu event handlers realizations

    private void ToolbarButtonSynchronizeClick(object sender, ItemClickEventArgs e) {
        OnSynchronizeCommand();
    }

    private void ToolbarButtonSetClockClick(object sender, ItemClickEventArgs e) {
        OnSetClockCommand();
    }

    #endregion

    #region Event Action Invokers

    public void OnSynchronizeCommand() {
        // The null-conditional call makes the click a no-op when no events handler has been
        // assigned.
        EventsHandler?.OnSynchronizeCommand();
    }

    public void OnSetClockCommand() {
        EventsHandler?.OnSetClockCommand();
    }

    #endregion

    #endregion

    #region Methods

    /// <summary>
    ///     Create grid columns
    /// </summary>
    protected override void InitGridColumns() {
        AddColumnToGrid(
            GridControlHelper
                .CreateColumn("ID", 1, isVisible: false)
                .Caption("ID")
                .Width(40)
        );

        AddColumnToGrid(
            GridControlHelper
                .CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2, isVisible: false)
                .Caption(GridColumnVirtualControllerCaption)
                .Width(150)
        );

        AddColumnToGrid(
            GridControlHelper
                .CreateColumn("Name", 3)
                .Caption(GridColumnNameCaption)
                .Width(200)
        );

        AddColumnToGrid(
            GridControlHelper
                .CreateColumn("MacAddress", 4)
                .Caption(GridColumnMacAddressCaption)
                .Width(100)
        );

        AddColumnToGrid(
            GridControlHelper
                .CreateColumn("Description", 5)
                .Caption(GridColumnDescriptionCaption)
                .Width(200)
        );

        AddColumnToGrid(
            GridControlHelper
                .CreateColumn("OnlineStateDisplayText", 7)
                .Caption(GridColumnIsOnlineCaption)
                .Width(60)
        );

        // The column is created hidden and hidden again here; ShowVirtualControllerColumn later
        // shows it and groups the rows by it.
        gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
    }

    /// <summary>
    ///     Recreate columns
    /// </summary>
    public override void ReInitColumns() {
        base.ReInitColumns();

        // The base rebuild may restore the controller column, so a hide requested earlier is
        // applied again.
        if (_isVirtualControllerColumnHidden) {
            HideVirtualControllerColumnProc();
        }

        // If the column was just removed, this returns early; otherwise it shows the column and
        // groups by controller. For example, after HideVirtualControllerColumn the grid stays
        // ungrouped.
        ShowVirtualControllerColumn();
    }

    public override void SetCommandState(ICommand command, CommandState commandState) {
        switch (command.CommandCode) {
            // Both the toolbar and the popup item follow the same state, so the two stay
            // consistent.
            case SYNCHRONIZE_COMMAND_CODE:
                _toolbarItemSynchronize.Visibility = IsVisible(commandState: commandState);
                _popupMenuItemSynchronize.Visibility = IsVisible(commandState: commandState);
                _toolbarItemSynchronize.Enabled = IsEnabled(commandState: commandState);
                _popupMenuItemSynchronize.Enabled = IsEnabled(commandState: commandState);
                break;
            case SET_CLOCK_COMMAND_CODE:
                _toolbarItemSetClock.Visibility = IsVisible(commandState: commandState);
                _popupMenuItemSetClock.Visibility = IsVisible(commandState: commandState);
                _toolbarItemSetClock.Enabled = IsEnabled(commandState: commandState);
                _popupMenuItemSetClock.Enabled = IsEnabled(commandState: commandState);
                break;
            // Code 1 ends up here and changes nothing.
            case IGNORED_COMMAND_CODE:
                break;
            default:
                // Any other code keeps the base behaviour, which covers the standard list
                // commands.
                base.SetCommandState(command: command, commandState: commandState);
                break;
        }
    }

    protected override BarItemVisibility IsVisible(CommandState commandState) {
        // Only Hidden hides the item; every other state leaves it visible, and IsEnabled decides
        // whether it can be clicked.
        return commandState != CommandState.Hidden
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;
    }

    public override object GetSelectedRowId() {
        if (FocusedRow is KeyDepositorVirtualTerminal terminal) {
            return terminal.ID;
        }

        // Returned as a fixed sentinel when no row is focused or the focused row is not a
        // terminal.
        return -7000;
    }

    /// <summary>
    ///     Method for loaded data to datasource
    /// </summary>
    public override void UpdateSelectedRow(object data) {
        // A null argument also fails the type test, so null throws ArgumentException as well.
        if (!(data is KeyDepositorVirtualTerminal)) {
            throw new ArgumentException(message: "Invalid param type", paramName: nameof(data));
        }

        var newTerminalValue = data as KeyDepositorVirtualTerminal;

        // Single throws if no terminal, or more than one, has the new value's ID. The new object
        // replaces the old one at the same index, so the row keeps its position.
        _keyDepositorVirtualTerminalCollection[
                _keyDepositorVirtualTerminalCollection.IndexOf(
                    item: _keyDepositorVirtualTerminalCollection.Single(predicate: pTerminal => pTerminal.ID == newTerminalValue.ID)
                )
            ] =
            newTerminalValue;
    }

    /// <summary>
    ///     Method for add new row in datasource
    /// </summary>
    /// <param name="data">New row</param>
    public override void AddRowAndSelectIt(object data) {
        if (!(data is KeyDepositorVirtualTerminal)) {
            throw new ArgumentException(message: "Invalid param type", paramName: nameof(data));
        }

        // The new terminal goes to the end of the collection, and MoveLast is then called to move
        // the grid there.
        _keyDepositorVirtualTerminalCollection.Add(item: data as KeyDepositorVirtualTerminal);
        MoveLast();
    }

    /// <summary>
    ///     Method for remove row from datasource
    /// </summary>
    public override void RemoveSelectedRow() {
        // Removal goes by the focused item itself, not by ID or index.
        _keyDepositorVirtualTerminalCollection.Remove(item: (FocusedRow as KeyDepositorVirtualTerminal)!);
    }

    /// <summary>
    ///     Method for marking row with State = Deleted
    /// </summary>
    public override void ShowSelectedRowInfoDeletedByAnotherUser() {
        ((VirtualTerminal)(FocusedRow as KeyDepositorVirtualTerminal)).State = (byte)RecordState.Deleted;

        // State is changed in place on the focused object, so the collection is reset to make the
        // grid pick up the Deleted state.
        _keyDepositorVirtualTerminalCollection.ResetBindings();
    }

    protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
        // Base drawing runs first; only the online-state column then gets its background
        // overridden.
        base.OnGridViewCustomDrawCell(sender: sender, e: e);

        if ("OnlineStateDisplayText".Equals(value: e.Column.FieldName)) {
            if (GetRow(rowHandle: e.RowHandle) is KeyDepositorVirtualTerminal terminal) {
                // A null IsOnline counts as offline. For example, IsOnline = true gives the Online
                // colour, while false or null gives the Offline colour.
                e.Appearance.BackColor =
                    terminal.IsOnline != null && terminal.IsOnline.Value
                        ? BaseSystemColors.GetFor(state: OnlineStates.Online)
                        : BaseSystemColors.GetFor(state: OnlineStates.Offline);
            }
        }
    }

    #region IKeyDepositorVirtualTerminalListView

    public new IKeyDepositorVirtualTerminalListViewEvents EventsHandler {
        // The base handler is cast to the specific events interface, so a handler of another type
        // throws InvalidCastException here.
        get => (IKeyDepositorVirtualTerminalListViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public bool IsFiltered { get; set; }

    public void FillControls(KeyDepositorVirtualTerminal[] keyDepositorVirtualTerminals) {
        // Each call builds a new collection from a copy of the array, which discards rows that
        // were added or updated before.
        _keyDepositorVirtualTerminalCollection = new KeyDepositorVirtualTerminalCollection(
            list: keyDepositorVirtualTerminals.ToList()
        );

        DataSource = _keyDepositorVirtualTerminalCollection;
    }

    public void ShowVirtualControllerColumn() {
        // The column may already have been removed by HideVirtualControllerColumnProc, in which
        // case there is nothing to show.
        if (!gridView.Columns.Any(predicate: column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(value: column.FieldName))) {
            return;
        }

        // Group index 0 makes the virtual controller the first grouping level.
        gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
        gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
    }

    public void HideVirtualControllerColumn() {
        // The flag is stored so that ReInitColumns repeats the removal after the columns are
        // rebuilt.
        _isVirtualControllerColumnHidden = true;

        HideVirtualControllerColumnProc();
    }

    public void HideVirtualControllerColumnProc() {
        if (!gridView.Columns.Any(predicate: column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(value: column.FieldName))) {
            return;
        }

        // The column is removed outright rather than hidden, so ShowVirtualControllerColumn can no
        // longer bring it back.
        gridView.Columns.Remove(gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME]);
    }

    public void TryChangeTerminalState(bool isOnline, int? terminalId) {
        // When called off the UI thread, Invoke runs the update on the UI thread and waits for it
        // to finish before returning.
        if (InvokeRequired) {
            Invoke(new Action(() => UpdateOtisTerminalState(isOnline, terminalId)));

            return;
        }

        UpdateOtisTerminalState(isOnline, terminalId);
    }

    private void UpdateOtisTerminalState(bool isOnline, int? terminalId) {
        // An ID that matches no terminal leaves the grid untouched.
        var lockerTerminal = _keyDepositorVirtualTerminalCollection.FirstOrDefault(t => t.ID == terminalId);
        if (lockerTerminal != null) {
            // The focused row handle is saved before the bindings are reset and the data is
            // refreshed, then restored, so focus stays on the same handle.
            var focusedRowHandle = gridView.FocusedRowHandle.Clone();
            lockerTerminal.IsOnline = isOnline;
            gridControl.ResetBindings();
            gridView.RefreshData();
            gridView.FocusedRowHandle = focusedRowHandle;
        }
    }

    public void OnTestCommand() {
        // Forwards the test command to the typed events handler, if one is assigned.
        EventsHandler?.OnTestCommand();
    }

    public string GridColumnVirtualControllerCaption { get; set; }
    public string GridColumnTerminalNameCaption { get; set; }
    public string GridColumnMacAddressCaption { get; set; }
    public string GridColumnUseFixedPositionCaption { get; set; }
    public string ButtonSynchronizeText {
        // The setter writes the same caption to both the toolbar and the popup item, which exist
        // only after the constructor has run.
        set => _toolbarItemSynchronize.Caption = _popupMenuItemSynchronize.Caption = value;
    }
    public string ButtonSetClockCaption {
        set => _toolbarItemSetClock.Caption = _popupMenuItemSetClock.Caption = value;
    }
    public string GridColumnIsOnlineCaption { get; set; }

    #endregion

    protected override void Dispose(bool disposing) {
        // The components container is disposed only on explicit disposal, before the base class
        // cleans up.
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        components = new Container();
        AutoScaleMode = AutoScaleMode.Font;
    }

    #endregion
}
