/*
 * A DevExpress grid list that shows fire protection system virtual terminals, keeping one
 * BindingList per terminal subtype and pointing the grid's DataSource at whichever list was last
 * filled or created. FillControls or AddRowAndSelectIt must create a list before UpdateSelectedRow
 * or RemoveSelectedRow can act on that subtype. Grid columns are built in two stages:
 * InitGridColumns adds the fixed columns, and AddParameterColumns adds one column per parameter
 * plus an online-state column. ReInitColumns rebuilds them and reapplies the remembered parameters
 * and the virtual controller column's hidden or grouped state. Online state is updated from any
 * thread through TryChangeTerminalState, which marshals to the UI thread and recolours the online
 * cell via OnGridViewCustomDrawCell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views;

public class FireProtectionSystemVirtualTerminalListView : ListView, IFireProtectionSystemVirtualTerminalListView
{
    #region Constants

    /// <summary>
    /// Field name of the virtual controller column, used both to create it and as the key for
    /// finding it in gridView.Columns when showing, hiding or removing it.
    /// </summary>
    private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

    #endregion Constants

    #region Private members

    /// <summary>
    /// One list per terminal subtype, because each BindingList is typed to a concrete class. Only
    /// the list last assigned to DataSource is shown; the others keep their rows but are not bound.
    /// </summary>
    private BindingList<FpsIxdalinVirtualTerminal> _fpsIxdalinVirtualTerminalCollection;
    private BindingList<FpsSiemensVirtualTerminal> _fpsSiemensVirtualTerminalCollection;
    private BindingList<FpsEsserVirtualTerminal> _fpsEsserVirtualTerminalCollection;
    private BindingList<FpsSchrackVirtualTerminal> _fpsSchrackVirtualTerminalCollection;
    private BindingList<FpsPolon6000VirtualTerminal> _fpsPolon6000VirtualTerminalCollection;
    private BindingList<FpsPolon4000VirtualTerminal> _fpsPolon4000VirtualTerminalCollection;
	
    private BarItem _initializeVirtualTerminalToolbarItem;
    private BarItem _initializeVirtualTerminalPopupMenuItem;
    /// <summary>
    /// Once set by HideVirtualControllerColumn it stays true, so every later ReInitColumns removes
    /// the virtual controller column again after the rebuild.
    /// </summary>
    private bool _isVirtualControllerColumnHidden;
    /// <summary>
    /// Kept so that ReInitColumns can re-add the parameter columns. It must be set through the
    /// public AddParameterColumns before ReInitColumns runs, or the foreach over a null sequence
    /// throws NullReferenceException.
    /// </summary>
    private IEnumerable<FireProtectionSystemParameter> _fireProtectionSystemParameters;

    private IContainer components;

    #endregion
		
    #region Constructors

    /// <summary>
    /// InitializeComponent runs first so the components container exists. The toolbar and popup
    /// items are then created, which the init-text setter and SetCommandState rely on.
    /// </summary>
    public FireProtectionSystemVirtualTerminalListView()
    {
        InitializeComponent();
        
        InitToolbarMenu();
        InitPopupMenu();
    }

    #endregion Constructors

    #region Event handlers

    private void InitToolbarMenu()
    {
        // The toolbar button and the popup item share one click handler, so both raise the same
        // initialize-view command.
        _initializeVirtualTerminalToolbarItem = ListControlToolbar.AddBarButton("initializeVirtualTerminalToolbarItem", "init");
        _initializeVirtualTerminalToolbarItem.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(119);
        _initializeVirtualTerminalToolbarItem.ItemClick += OnInitializeVirtualTerminalItemClick;
    }
	
    private void InitPopupMenu()
    {
        _initializeVirtualTerminalPopupMenuItem = AddBarItemToPopUpMenu("initializeVirtualTerminalPopupMenuItem", "init");
        _initializeVirtualTerminalPopupMenuItem.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(119);
        _initializeVirtualTerminalPopupMenuItem.ItemClick += OnInitializeVirtualTerminalItemClick;
    }

    private void OnInitializeVirtualTerminalItemClick(object sender, ItemClickEventArgs e)
    {
        OnShowTerminalInitializeViewCommand();
    }

    #endregion Event handlers

    #region Base class members overrides

    /// <summary>
    /// Fixed columns get positions 1 to 4. The virtual controller column is created but hidden
    /// here; ShowVirtualControllerColumn later groups on it and makes it visible.
    /// </summary>
    protected override void InitGridColumns()
    {
        AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(40));
        // The caption string is copied when the column is built, so
        // GridColumnVirtualControllerCaption must already be set by then to show on the header.
        AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2).Caption(GridColumnVirtualControllerCaption).Width(150));
        AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap).Caption(GridColumnNameCaption).Width(200));
        AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap).Caption(GridColumnDescriptionCaption).Width(300));
            
        gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
    }

    /// <summary>
    /// Order matters. Parameter columns are added after the base rebuild, then the controller
    /// column is removed if it was hidden. ShowVirtualControllerColumn returns early when that
    /// column is gone, so it only groups and shows the column when it was not hidden.
    /// </summary>
    public override void ReInitColumns()
    {
        base.ReInitColumns();

        AddParameterColumns();
        
        if (_isVirtualControllerColumnHidden)
        {
            HideVirtualControllerColumnProc();
        }
        
        ShowVirtualControllerColumn();
    }

    /// <summary>
    /// Stores the parameters for later rebuilds and adds their columns to the grid at once.
    /// </summary>
    public void AddParameterColumns(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
    {
        _fireProtectionSystemParameters = fireProtectionSystemParameters;
        
        AddParameterColumns();
    }

    private void AddParameterColumns()
    {
        // Parameter columns start at position 4 and count up. For example, two parameters get
        // positions 4 and 5, while the online-state column always uses 99, above them unless there
        // are more than 95 parameters.
        var columnPos = 4;
        foreach (var fireProtectionSystemParameter in _fireProtectionSystemParameters)
        {
            // Each parameter's Name is the bound field name and its Value is the header caption.
            AddColumnToGrid(GridControlHelper.CreateColumn(fireProtectionSystemParameter.Name, columnPos).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap).Caption(fireProtectionSystemParameter.Value).Width(100));
            columnPos++;
        }
        
        AddColumnToGrid(GridControlHelper.CreateColumn("OnlineStateDisplayText", 99).Caption(GridColumnIsOnlineCaption).Width(60));
    }

    /// <summary>
    /// Only the online-state column is recoloured. Cells of every other column, and rows that are
    /// not terminals, keep the base drawing.
    /// </summary>
    protected override void OnGridViewCustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
        base.OnGridViewCustomDrawCell(sender, e);

        if (!"OnlineStateDisplayText".Equals(e.Column.FieldName))
        {
            return;
        }
        
        if (!(GetRow(e.RowHandle) is FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal))
        {
            return;
        }
        
        var appearance = e.Appearance;
        // A null IsOnline counts as offline, so only an explicit true gets the online colour.
        appearance.BackColor = fireProtectionSystemVirtualTerminal.IsOnline is null or false
            ? BaseSystemColors.GetFor(OnlineStates.Offline)
            : BaseSystemColors.GetFor(OnlineStates.Online);
    }

    /// <summary>
    /// Command code 4 and any unlisted code go to the base handler. Code 1 is ignored and applies
    /// no state. Code 1065 enables and shows or hides both the toolbar and popup init items
    /// together.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
        switch (command.CommandCode)
        {
            case 4:
                base.SetCommandState(command, commandState);
                break;

            case 1:
                break;
                    
            case 1065:
                _initializeVirtualTerminalPopupMenuItem.Enabled = IsEnabled(commandState);
                _initializeVirtualTerminalPopupMenuItem.Visibility = IsVisible(commandState);
                    
                _initializeVirtualTerminalToolbarItem.Enabled = IsEnabled(commandState);
                _initializeVirtualTerminalToolbarItem.Visibility = IsVisible(commandState);
                    
                break;
                    
            default:
                base.SetCommandState(command, commandState);
                break;
        }
    }

    /// <summary>
    /// Returns NULL_ROW_ID when there is no focused row or it is not a terminal.
    /// </summary>
    public override object GetSelectedRowId() => (FocusedRow as FireProtectionSystemVirtualTerminal)?.ID ?? NULL_ROW_ID;

    /// <summary>
    /// Replaces the stored row whose ID matches data with data itself, in the list of its subtype.
    /// Single throws InvalidOperationException when no row, or more than one row, has that ID. A
    /// subtype whose list was never created throws NullReferenceException.
    /// </summary>
    public override void UpdateSelectedRow(object data)
    {
        // Rejects anything that is not a terminal before the subtype checks. An unlisted subtype
        // then passes the check but changes nothing.
        if (data is not FireProtectionSystemVirtualTerminal)
        {
            throw new ArgumentException("Invalid param type", nameof(data));
        }
        
        var fpsIxdalinVirtualTerminal = data as FpsIxdalinVirtualTerminal;
        if (fpsIxdalinVirtualTerminal is not null)
        {
            // Assigning through the indexer rather than editing the old object makes the
            // BindingList raise an item-changed notification for that index.
            var dataRowIndex = _fpsIxdalinVirtualTerminalCollection.IndexOf(_fpsIxdalinVirtualTerminalCollection.Single(pTerminal => pTerminal.ID == fpsIxdalinVirtualTerminal.ID));
            _fpsIxdalinVirtualTerminalCollection[dataRowIndex] = fpsIxdalinVirtualTerminal;
        }
        
        var fpsSiemensVirtualTerminal = data as FpsSiemensVirtualTerminal;
        if (fpsSiemensVirtualTerminal is not null)
        {
            var dataRowIndex = _fpsSiemensVirtualTerminalCollection.IndexOf(_fpsSiemensVirtualTerminalCollection.Single(pTerminal => pTerminal.ID == fpsSiemensVirtualTerminal.ID));
            _fpsSiemensVirtualTerminalCollection[dataRowIndex] = fpsSiemensVirtualTerminal;
        }
        
        var fpsEsserVirtualTerminal = data as FpsEsserVirtualTerminal;
        if (fpsEsserVirtualTerminal is not null)
        {
            var dataRowIndex = _fpsEsserVirtualTerminalCollection.IndexOf(_fpsEsserVirtualTerminalCollection.Single(pTerminal => pTerminal.ID == fpsEsserVirtualTerminal.ID));
            _fpsEsserVirtualTerminalCollection[dataRowIndex] = fpsEsserVirtualTerminal;
        }
        
        var fpsSchrackVirtualTerminal = data as FpsSchrackVirtualTerminal;
        if (fpsSchrackVirtualTerminal is not null)
        {
            var dataRowIndex = _fpsSchrackVirtualTerminalCollection.IndexOf(_fpsSchrackVirtualTerminalCollection.Single(pTerminal => pTerminal.ID == fpsSchrackVirtualTerminal.ID));
            _fpsSchrackVirtualTerminalCollection[dataRowIndex] = fpsSchrackVirtualTerminal;
        }
        
        var fpsPolon6000VirtualTerminal = data as FpsPolon6000VirtualTerminal;
        if (fpsPolon6000VirtualTerminal is not null)
        {
            var dataRowIndex = _fpsPolon6000VirtualTerminalCollection.IndexOf(_fpsPolon6000VirtualTerminalCollection.Single(pTerminal => pTerminal.ID == fpsPolon6000VirtualTerminal.ID));
            _fpsPolon6000VirtualTerminalCollection[dataRowIndex] = fpsPolon6000VirtualTerminal;
        }
        
        var fpsPolon4000VirtualTerminal = data as FpsPolon4000VirtualTerminal;
        if (fpsPolon4000VirtualTerminal is not null)
        {
            var dataRowIndex = _fpsPolon4000VirtualTerminalCollection.IndexOf(_fpsPolon4000VirtualTerminalCollection.Single(pTerminal => pTerminal.ID == fpsPolon4000VirtualTerminal.ID));
            _fpsPolon4000VirtualTerminalCollection[dataRowIndex] = fpsPolon4000VirtualTerminal;
        }
    }

    /// <summary>
    /// Each subtype's list is created on first use and immediately bound. Adding a terminal of a
    /// different subtype therefore rebinds the grid to that subtype's list. MoveLast then focuses
    /// the last row of whatever list is bound.
    /// </summary>
    public override void AddRowAndSelectIt(object data)
    {
        if (data is not FireProtectionSystemVirtualTerminal)
        {
            throw new ArgumentException("Invalid param type", nameof(data));
        }
        
        var fpsIxdalinVirtualTerminal = data as FpsIxdalinVirtualTerminal;
        if (fpsIxdalinVirtualTerminal is not null)
        {
            if (_fpsIxdalinVirtualTerminalCollection is null)
            {
                _fpsIxdalinVirtualTerminalCollection = new BindingList<FpsIxdalinVirtualTerminal>();
                
                DataSource = _fpsIxdalinVirtualTerminalCollection;
            }
            
            _fpsIxdalinVirtualTerminalCollection.Add(fpsIxdalinVirtualTerminal);
        }
        
        var fpsSiemensVirtualTerminal = data as FpsSiemensVirtualTerminal;
        if (fpsSiemensVirtualTerminal is not null)
        {
            if (_fpsSiemensVirtualTerminalCollection is null)
            {
                _fpsSiemensVirtualTerminalCollection = new BindingList<FpsSiemensVirtualTerminal>();
                
                DataSource = _fpsSiemensVirtualTerminalCollection;
            }
            
            _fpsSiemensVirtualTerminalCollection.Add(fpsSiemensVirtualTerminal);
        }
        
        var fpsEsserVirtualTerminal = data as FpsEsserVirtualTerminal;
        if (fpsEsserVirtualTerminal is not null)
        {
            if (_fpsEsserVirtualTerminalCollection is null)
            {
                _fpsEsserVirtualTerminalCollection = new BindingList<FpsEsserVirtualTerminal>();
                
                DataSource = _fpsEsserVirtualTerminalCollection;
            }
            
            _fpsEsserVirtualTerminalCollection.Add(fpsEsserVirtualTerminal);
        }

        var fpsSchrackVirtualTerminal = data as FpsSchrackVirtualTerminal;
        if (fpsSchrackVirtualTerminal is not null)
        {
            if (_fpsSchrackVirtualTerminalCollection is null)
            {
                _fpsSchrackVirtualTerminalCollection = new BindingList<FpsSchrackVirtualTerminal>();
                
                DataSource = _fpsSchrackVirtualTerminalCollection;
            }
            
            _fpsSchrackVirtualTerminalCollection.Add(fpsSchrackVirtualTerminal);
        }
        
        var fpsPolon6000VirtualTerminal = data as FpsPolon6000VirtualTerminal;
        if (fpsPolon6000VirtualTerminal is not null)
        {
            if (_fpsPolon6000VirtualTerminalCollection is null)
            {
                _fpsPolon6000VirtualTerminalCollection = new BindingList<FpsPolon6000VirtualTerminal>();
                
                DataSource = _fpsPolon6000VirtualTerminalCollection;
            }
            
            _fpsPolon6000VirtualTerminalCollection.Add(fpsPolon6000VirtualTerminal);
        }
        
        var fpsPolon4000VirtualTerminal = data as FpsPolon4000VirtualTerminal;
        if (fpsPolon4000VirtualTerminal is not null)
        {
            if (_fpsPolon4000VirtualTerminalCollection is null)
            {
                _fpsPolon4000VirtualTerminalCollection = new BindingList<FpsPolon4000VirtualTerminal>();
                
                DataSource = _fpsPolon4000VirtualTerminalCollection;
            }
            
            _fpsPolon4000VirtualTerminalCollection.Add(fpsPolon4000VirtualTerminal);
        }
        
        MoveLast();
    }

    /// <summary>
    /// Removes the focused terminal from the list of its own subtype. Nothing happens when no row
    /// is focused. A subtype whose list was never created throws NullReferenceException.
    /// </summary>
    public override void RemoveSelectedRow()
    {
        var fpsIxdalinVirtualTerminal = FocusedRow as FpsIxdalinVirtualTerminal;
        if (fpsIxdalinVirtualTerminal is not null)
        {
            _fpsIxdalinVirtualTerminalCollection.Remove(fpsIxdalinVirtualTerminal);
        }

        var fpsSiemensVirtualTerminal = FocusedRow as FpsSiemensVirtualTerminal;
        if (fpsSiemensVirtualTerminal is not null)
        {
            _fpsSiemensVirtualTerminalCollection.Remove(fpsSiemensVirtualTerminal);
        }
        
        var fpsEsserVirtualTerminal = FocusedRow as FpsEsserVirtualTerminal;
        if (fpsEsserVirtualTerminal is not null)
        {
            _fpsEsserVirtualTerminalCollection.Remove(fpsEsserVirtualTerminal);
        }
        
        var fpsSchrackVirtualTerminal = FocusedRow as FpsSchrackVirtualTerminal;
        if (fpsSchrackVirtualTerminal is not null)
        {
            _fpsSchrackVirtualTerminalCollection.Remove(fpsSchrackVirtualTerminal);
        }
        
        var fpsPolon6000VirtualTerminal = FocusedRow as FpsPolon6000VirtualTerminal;
        if (fpsPolon6000VirtualTerminal is not null)
        {
            _fpsPolon6000VirtualTerminalCollection.Remove(fpsPolon6000VirtualTerminal);
        }
        
        var fpsPolon4000VirtualTerminal = FocusedRow as FpsPolon4000VirtualTerminal;
        if (fpsPolon4000VirtualTerminal is not null)
        {
            _fpsPolon4000VirtualTerminalCollection.Remove(fpsPolon4000VirtualTerminal);
        }
    }

    /// <summary>
    /// Only marks the focused terminal's State as Deleted. The row stays in its list and in the
    /// grid.
    /// </summary>
    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
        if (FocusedRow is FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
        {
            fireProtectionSystemVirtualTerminal.State = (byte)RecordStates.Deleted;
        }
    }

    /// <summary>
    /// Disposes the designer container before the base control. The DevExpress bar items added to
    /// the base toolbar and popup are not handled here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
	
    #endregion Base class members overrides

    #region IFireProtectionSystemVirtualTerminalListView members

    /// <summary>
    /// Casts the base handler on every read. A null handler yields null, and a handler of another
    /// type throws InvalidCastException.
    /// </summary>
    public IFireProtectionSystemVirtualTerminalListViewEvents EventsHandler
    {
        get => (IFireProtectionSystemVirtualTerminalListViewEvents)base.EventsHandler; 
        set => base.EventsHandler = value;
    }

    /// <summary>
    /// The subtype is chosen from the first element only, and the whole array is cast to it. A
    /// mixed array makes ToList throw InvalidCastException. An empty array returns early and leaves
    /// the current binding and lists as they are.
    /// </summary>
    public void FillControls(FireProtectionSystemVirtualTerminal[] fireProtectionSystemVirtualTerminals)
    {
        if (!fireProtectionSystemVirtualTerminals.Any())
        {
            return;
        }
        
        if (fireProtectionSystemVirtualTerminals.First() is FpsIxdalinVirtualTerminal)
        {
            // Builds the list from a copied List, so later changes to the caller's array do not
            // reach the grid.
            _fpsIxdalinVirtualTerminalCollection = new BindingList<FpsIxdalinVirtualTerminal>(fireProtectionSystemVirtualTerminals.Cast<FpsIxdalinVirtualTerminal>().ToList());
            DataSource = _fpsIxdalinVirtualTerminalCollection;
        }
        
        if (fireProtectionSystemVirtualTerminals.First() is FpsSiemensVirtualTerminal)
        {
            _fpsSiemensVirtualTerminalCollection = new BindingList<FpsSiemensVirtualTerminal>(fireProtectionSystemVirtualTerminals.Cast<FpsSiemensVirtualTerminal>().ToList());
            DataSource = _fpsSiemensVirtualTerminalCollection;
        }
        
        if (fireProtectionSystemVirtualTerminals.First() is FpsEsserVirtualTerminal)
        {
            _fpsEsserVirtualTerminalCollection = new BindingList<FpsEsserVirtualTerminal>(fireProtectionSystemVirtualTerminals.Cast<FpsEsserVirtualTerminal>().ToList());
            DataSource = _fpsEsserVirtualTerminalCollection;
        }
        
        if (fireProtectionSystemVirtualTerminals.First() is FpsSchrackVirtualTerminal)
        {
            _fpsSchrackVirtualTerminalCollection = new BindingList<FpsSchrackVirtualTerminal>(fireProtectionSystemVirtualTerminals.Cast<FpsSchrackVirtualTerminal>().ToList());
            DataSource = _fpsSchrackVirtualTerminalCollection;
        }
        
        if (fireProtectionSystemVirtualTerminals.First() is FpsPolon6000VirtualTerminal)
        {
            _fpsPolon6000VirtualTerminalCollection = new BindingList<FpsPolon6000VirtualTerminal>(fireProtectionSystemVirtualTerminals.Cast<FpsPolon6000VirtualTerminal>().ToList());
            DataSource = _fpsPolon6000VirtualTerminalCollection;
        }
        
        if (fireProtectionSystemVirtualTerminals.First() is FpsPolon4000VirtualTerminal)
        {
            _fpsPolon4000VirtualTerminalCollection = new BindingList<FpsPolon4000VirtualTerminal>(fireProtectionSystemVirtualTerminals.Cast<FpsPolon4000VirtualTerminal>().ToList());
            DataSource = _fpsPolon4000VirtualTerminalCollection;
        }
    }
    
    /// <summary>
    /// Grouping index 0 makes the virtual controller the first, outermost grouping level. Does
    /// nothing when the column was removed, for example by HideVirtualControllerColumnProc.
    /// </summary>
    public void ShowVirtualControllerColumn()
    {
        if (!gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
        {
            return;
        }
        
        gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
        gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
    }

    /// <summary>
    /// Records the hidden state so that later column rebuilds remove the column again.
    /// </summary>
    public void HideVirtualControllerColumn()
    {
        _isVirtualControllerColumnHidden = true;
        
        HideVirtualControllerColumnProc();
    }

    /// <summary>
    /// Removes the column from the grid instead of hiding it. ShowVirtualControllerColumn then has
    /// no column to restore until the next rebuild, and after that rebuild ReInitColumns removes it
    /// again while the flag is set.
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
    /// Invoke blocks the calling thread until UpdateTerminalState has run on the control's thread,
    /// so callers on background threads wait for the grid refresh.
    /// </summary>
    public void TryChangeTerminalState(bool isOnline, int terminalId)
    {
        if (InvokeRequired)
        {
            Invoke(new Action(() => { UpdateTerminalState(isOnline, terminalId); }));
            
            return;
        }
        
        UpdateTerminalState(isOnline, terminalId);
    }
    
    /// <summary>
    /// Does nothing when no matching terminal is found, including when no row is focused.
    /// </summary>
    private void UpdateTerminalState(bool isOnline, int terminalId)
    {
        var fpsTerminal = GetFpsTerminal(terminalId);
        
        if (fpsTerminal == null)
        {
            return;
        }
        
        // Saves the focused row handle before the rebind and refresh, then reassigns it
        // afterwards, so the same row handle is focused again.
        var focusedRowHandle = gridView.FocusedRowHandle.Clone();
        
        fpsTerminal.IsOnline = isOnline;
        
        // The flag is set on the object directly, so the grid is rebound and refreshed for the new
        // value and the cell colour to show.
        gridControl.ResetBindings();
        gridView.RefreshData();
        
        gridView.FocusedRowHandle = focusedRowHandle;
    }

    /// <summary>
    /// The list to search is picked by the type of the focused row, not by terminalId. Example:
    /// when a Siemens row is focused, only the Siemens list is searched for the ID. Returns null
    /// when no row is focused, when that list is null, or when no terminal has the ID.
    /// </summary>
    private FireProtectionSystemVirtualTerminal GetFpsTerminal(int terminalId)
    {
        switch (FocusedRow)
        {
            case FpsIxdalinVirtualTerminal:
                return _fpsIxdalinVirtualTerminalCollection?.FirstOrDefault(t => t.ID == terminalId);
            
            case FpsSiemensVirtualTerminal:
                return _fpsSiemensVirtualTerminalCollection?.FirstOrDefault(t => t.ID == terminalId);
            
            case FpsEsserVirtualTerminal:
                return _fpsEsserVirtualTerminalCollection?.FirstOrDefault(t => t.ID == terminalId);
            
            case FpsSchrackVirtualTerminal:
                return _fpsSchrackVirtualTerminalCollection?.FirstOrDefault(t => t.ID == terminalId);
            
            case FpsPolon6000VirtualTerminal:
                return _fpsPolon6000VirtualTerminalCollection?.FirstOrDefault(t => t.ID == terminalId);
            
            case FpsPolon4000VirtualTerminal:
                return _fpsPolon4000VirtualTerminalCollection?.FirstOrDefault(t => t.ID == terminalId);
            
            default:
                return null;
        }
    }
	
    /// <summary>
    /// Both forward to EventsHandler and do nothing when no handler is set.
    /// </summary>
    public void OnTestCommand() => EventsHandler?.OnTestCommand();	
    public void OnShowTerminalInitializeViewCommand() => EventsHandler?.OnShowTerminalInitializeViewCommand();

    public string GridColumnVirtualControllerCaption { get; set; } 
    public string GridColumnIsOnlineCaption { get; set; } 
    /// <summary>
    /// Setter only. One value sets both the toolbar and popup captions, which exist once the
    /// constructor has run.
    /// </summary>
    public string ButtonInitializeVirtualTerminalText { set => _initializeVirtualTerminalToolbarItem.Caption = _initializeVirtualTerminalPopupMenuItem.Caption = value; } 

    #endregion IFireProtectionSystemVirtualTerminalListView members

    private void InitializeComponent()
    {
        components = new Container();
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }
}
