/*
 * Shows monitoring maps in a Windows Forms view: a docked tree list of maps on the left, a map
 * control in the middle under a toolbar, and a notes list in an auto-hiding panel on the right.
 * The caller first calls FillMaps, which builds the tree's rows; the filter, minimap and
 * alarm-list methods read those rows, so they depend on it having run. After that the caller
 * pushes live object states, alarms, notes and context menu settings, and nearly all of these pass
 * straight through to the map control. User actions travel the other way: tree focus changes,
 * toolbar clicks and map control command events become calls on EventsHandler. The view itself
 * keeps back/forward stacks of visited map IDs, a list of maps deleted by another user, per-map
 * alarm flags, RACS command states and the last chosen door delay.
 */
#region

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data.Helpers;
using DevExpress.Map;
using DevExpress.Map.Kit;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraMap;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraTreeList.ViewInfo;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance.Collections;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Helpers;
using ListItem = Dratara.Domain.Core.Entities.ListItem;
using VirtualControllerCommandCodes = Dratara.Application.Commands.CommandCodes;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views;

/// <summary>
///     Predstavlja GUI za prikaz PantMap objekata u monitoring modu.
/// </summary>
public class ObjectMapMonitoringView : Dratara.Presentation.WindowsForms.Core.View, IObjectMapMonitoringView, IObjectMapMonitoringViewEvents, ISelectTimeFormOwner
{
    /// <summary>
    /// Class-wide NLog logger; every call in this class is at Trace level around map selection, so
    /// its messages appear only when tracing is enabled for this class.
    /// </summary>
    private static readonly NLog.Logger _logger = LogManager.GetCurrentClassLogger();

    #region Data members

    /// <summary>
    /// Rows of the map tree, built by FillMaps as fresh copies of the incoming maps. It is null
    /// until FillMaps runs. FillMonitoringObjectFilters, FillMiniMapVisibilityStates and the alarm
    /// list methods read it. Alarm badges are written into these copies, never into the caller's
    /// objects.
    /// </summary>
    private ObjectMapCollection _objectMaps;

    /// <summary>
    /// Set at the end of FillMaps. Until then MapsTreeViewFocusedNodeChanged ignores focus changes,
    /// so binding the data and focusing the first node raise no selection event and add no history
    /// entry.
    /// </summary>
    private bool _isMapsFillingDone;

    /// <summary>
    /// Built in the constructor around this control. SetSelectedRowId,
    /// ShowSelectedRowInfoDeletedByAnotherUser and HideMapControl run their control work through it
    /// rather than touching the tree or map control directly.
    /// </summary>
    private readonly Invoker _invoker;

    /// <summary>
    /// Editor of the filter bar item, obtained with as. If the item's editor has another type this
    /// stays null, and the flag setup in the constructor is skipped through the null-conditional
    /// call.
    /// </summary>
    private RepositoryItemCheckedComboBoxEdit _checkedBoxComboRepository;
    /// <summary>
    /// Back and forward toolbar buttons. The focus handler re-enables each one only while its
    /// history stack holds at least one ID, so a click always finds an entry to Peek.
    /// </summary>
    private BarItem _backMapBtn;
    private BarItem _forwardMapBtn;
    private BarEditItem _filterBarEditItem;
    private BarEditItem _minimapSettingsBarEditItem;
    /// <summary>
    /// Navigation history of map IDs. _prevStack receives the ID being left, and _nextStack
    /// receives the current ID when the user goes back. Example: visiting A, then B, then C leaves
    /// prev = [A, B]. Back pops B, pushes C onto next and focuses B. Forward then pops C, pushes B
    /// back onto prev and focuses C.
    /// </summary>
    private Stack<int> _prevStack;
    private Stack<int> _nextStack;
    /// <summary>
    /// True only while Back or Forward changes the focused map. The focus handler checks it so that
    /// the departing ID, already moved to the other stack by the button handler, is not pushed a
    /// second time.
    /// </summary>
    private bool _preventStackPush;
    private readonly BarItem _printMapBtn;

    /// <summary>
    ///     Komande i njihova stanja koja su preuzeta od RACSa prilikom konfigurisanja predstavljaju se u ovoj listi.
    /// </summary>
    private readonly List<KeyValuePair<int, bool>> _racsCommandStates = new();

    /// <summary>
    /// Mouse position, in this control's client coordinates, of the last right-click on a map
    /// element. ShowSelectDelayTimeDialog converts it to screen coordinates to open the delay
    /// dialog at that spot.
    /// </summary>
    private Point _lastRightClickLocation;

    /// <summary>
    /// Alarm badge flag per map ID. ShowAlarmNotificationOnMapList sets it to true and
    /// HideAlarmNotificationOnMapList sets it back to false. Hiding acts only when the flag is
    /// currently true, so a second hide for the same map does nothing.
    /// </summary>
    private readonly ConcurrentDictionary<int, bool> _idsOfMapsWithAlarmNotification = new();
    /// <summary>
    /// Image put in the Notification column for maps that another user has deleted; loaded once in
    /// the constructor.
    /// </summary>
    private readonly DevExpress.Utils.Svg.SvgImage _clearImage;
    /// <summary>
    /// IDs of maps marked as deleted by another user. It drives both the Notification column image
    /// and the row tooltip. This class only adds to it. Marking the same map twice stores the ID
    /// twice, and Contains still finds it.
    /// </summary>
    private readonly List<int> _idsOfMapsDeletedByOtherUser = new();

    /// <summary>
    /// Delay chosen in the last SelectTimeForm closed with OK. Cancel leaves the previous value in
    /// place, and it starts as TimeSpan.Zero.
    /// </summary>
    private TimeSpan _lastSelectedDoorOpenTimedDelayTime;

    #endregion

    #region Constructors

    /// <summary>
    /// Builds the designer controls, wires the map control and tree list events, and adds the six
    /// toolbar items. History stacks start empty and both navigation buttons start disabled.
    /// </summary>
    public ObjectMapMonitoringView()
    {
        // InitializeComponent must come first. Every control wired below, and the dock manager
        // settings changed a few lines down, are created inside it.
        InitializeComponent();
        _mapControl.CommandExecute += MapControlCommandExecute;
        _mapControl.MapElementRightClicked += MapControlMapElementRightClicked;
        _mapControl.MapElementDoubleClicked += MapControlMapElementDoubleClicked;
        _mapControl.MapDataLoaded += MapDataLoaded;
        _mapControl.CctvChannelMapElementPreviewPanelShown += OnCctvChannelMapElementPreviewPanelShown;
        _mapControl.CctvChannelMapElementPreviewPanelBeforeHiding +=
            OnCctvChannelMapElementPreviewPanelBeforeHiding;
        _mapControl.CctvChannelMapElementPreviewPanelHiding += OnCctvChannelMapElementPreviewPanelHiding;
        mapsTreeList.CustomUnboundColumnData += MapsTreeViewCustomUnboundColumnData;
        mapsTreeList.ToolTipController = toolTipController;
        // Gives the selected row the same look as the focused row when the tree has lost focus.
        // The current map therefore stays highlighted while the user works on the map itself.
        mapsTreeList.Appearance.HideSelectionRow.Assign(mapsTreeList.ViewInfo.PaintAppearance.FocusedRow);
        // These two settings replace the values set in InitializeComponent, because the
        // constructor runs after it. The notes panel now opens on a mouse click instead of on
        // hover, and slides at speed 2 instead of 5.
        dockManager1.AutoHiddenPanelShowMode = AutoHiddenPanelShowMode.MouseClick;
        dockManager1.AutoHideSpeed = 2;
        // Toolbar items get positional indexes 0 to 5 in this order: Prev, Next, Zoom, Minimap,
        // Filters, Print. The boolean after the image argument differs between items: it is false
        // for Prev, Next and Minimap and true for the rest.
        _backMapBtn = detailControlToolbar1.AddBarButton("Prev", string.Empty, 0, null, false,
            BarItemLinkAlignment.Default, BarItemImageToTextAlignment.None);
        _backMapBtn.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(SystemCommands.Back);
        _forwardMapBtn = detailControlToolbar1.AddBarButton("Next", string.Empty, 1, null, false,
            BarItemLinkAlignment.Default, BarItemImageToTextAlignment.AfterText);
        _forwardMapBtn.ImageOptions.SvgImage =
            SystemImageService.GetSvgSystemCommandImage(SystemCommands.Place);
        // The zoom track bar is created on the toolbar and handed to the map control in the same
        // statement.
        _mapControl.InitializeZoomTrackBar(detailControlToolbar1.AddBarZoomTrackBar("Zoom", string.Empty, 2, null, true,
            BarItemLinkAlignment.Left, 300));
        _forwardMapBtn.ItemClick += ForwardButtonClick;
        _backMapBtn.ItemClick += BackButtonClick;
        _backMapBtn.Enabled = false;
        _forwardMapBtn.Enabled = false;
        _prevStack = new Stack<int>();
        _nextStack = new Stack<int>();
        _preventStackPush = false;
        _invoker = new Invoker(this);
        _minimapSettingsBarEditItem =
            detailControlToolbar1.AddBarComboBox("Minimap", "Minimap", 3, null, false, BarItemLinkAlignment.Right, 100);
        _filterBarEditItem =
            detailControlToolbar1.AddBarCheckComboBox("Filters", "Filter", 4, null, true,
                BarItemLinkAlignment.Right, 400);
        _printMapBtn = detailControlToolbar1.AddBarButton("Print", string.Empty, 5, null, true,
            BarItemLinkAlignment.Right, BarItemImageToTextAlignment.None);
        _printMapBtn.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(SystemCommands.Print);
        _printMapBtn.ItemClick += PrintMapClick;
        // The filter bar item's editor is filled from the flags enum MapMonitorFilterValues.
        // FilterEditChanged later reads the edit value as an int.
        _checkedBoxComboRepository = _filterBarEditItem.Edit as RepositoryItemCheckedComboBoxEdit;
        _checkedBoxComboRepository?.SetFlags(typeof(MapMonitorFilterValues));
        _clearImage = SystemImageService.GetSvgSystemCommandImage(SystemCommands.ClearSelection);
        mapsPanel.ImageOptions.SvgImage = SystemImageService.GetSvgSystemObjectImage( SystemObject.Map);
        mapsPanel.ImageOptions.SvgImageSize = new Size(16, 16);
        notesPanel.ImageOptions.SvgImage = SystemImageService["object_map_note"];
        notesPanel.ImageOptions.SvgImageSize = new Size(16, 16);
        repositoryItemPictureEdit1.ErrorImageOptions.SvgImage = SystemImageService.GetSvgSystemObjectImage(SystemObject.Close);
    }

    #endregion

    #region IObjectMapMonitoringView Members

    #region Events Handler

    /// <summary>
    /// Prints the current map. Rendering is suspended while the map is exported to PNG in memory,
    /// and PrintMiniMap is switched on before the export. The decoded image and the focused map's
    /// name go into a report shown in a ribbon print preview. With no focused ObjectMap the report
    /// gets an empty name.
    /// </summary>
    private void PrintMapClick(object sender, ItemClickEventArgs e)
    {
        _mapControl.mapControl.SuspendRender();
        // PrintMiniMap stays true after printing; it is never switched back off.
        _mapControl.mapControl.PrintOptions.PrintMiniMap = true;
        Image mapImage;
        using (var ms = new MemoryStream())
        {
            _mapControl.Map.ExportToImage(ms, ImageFormat.Png);
            mapImage = Image.FromStream(ms);
        }

        _mapControl.mapControl.ResumeRender();
        var mapName = string.Empty;
        // GetFocusedRow returns the bound object, so the pattern match also handles a null or
        // non-map row by keeping the empty name.
        if (mapsTreeList.GetFocusedRow() is ObjectMap selectedMap)
        {
            mapName = selectedMap.Name;
        }
        var printToolForMap = new ReportPrintTool(ReportHelper.CreateMapImageReport(mapImage, mapName), false);
        printToolForMap.ShowRibbonPreviewDialog();
    }

    /// <summary>
    /// The three preview-panel handlers turn map control events into the matching
    /// OnCctvChannelMapElementPreviewPanel methods, which forward them to EventsHandler.
    /// </summary>
    private void OnCctvChannelMapElementPreviewPanelShown(object sender, EventArgs e)
    {
        OnCctvChannelMapElementPreviewPanelShown();
    }

    private void OnCctvChannelMapElementPreviewPanelBeforeHiding(object sender, EventArgs e)
    {
        OnCctvChannelMapElementPreviewPanelBeforeHiding();
    }

    /// <summary>
    /// Declared async void because event handlers must return void. It awaits the Task-returning
    /// hiding method, so the handler finishes only after EventsHandler's hiding work is done.
    /// </summary>
    private async void OnCctvChannelMapElementPreviewPanelHiding(object sender, EventArgs e)
    {
        await OnCctvChannelMapElementPreviewPanelHiding();
    }

    /// <summary>
    /// Moves one step forward. The top ID comes off _nextStack and the current map ID goes onto
    /// _prevStack before the new map is focused. The button is only enabled while _nextStack is
    /// non-empty, which Peek needs.
    /// </summary>
    private void ForwardButtonClick(object sender, ItemClickEventArgs e)
    {
        _preventStackPush = true;
        var nextid = _nextStack.Peek().Clone();
        _nextStack.Pop();
        _prevStack.Push(GetSelectedRowId());
        // _preventStackPush stays true across this call, so the focus handler does not push the
        // departing ID a second time.
        SetSelectedRowId(nextid);
        _preventStackPush = false;
    }

    /// <summary>
    /// Mirror of ForwardButtonClick. Example: with prev = [A, B] and C focused, a click leaves prev
    /// = [A] and next = [C] and focuses B.
    /// </summary>
    private void BackButtonClick(object sender, ItemClickEventArgs e)
    {
        _preventStackPush = true;
        var previd = _prevStack.Peek().Clone();
        _prevStack.Pop();
        // If no map is focused, GetSelectedRowId returns -7000 and that value is what gets pushed
        // onto the history.
        _nextStack.Push(GetSelectedRowId());
        SetSelectedRowId(previd);
        _preventStackPush = false;
    }

    /// <summary>
    /// Supplies values for unbound tree columns. Only the Notification column is handled, and only
    /// when the tree asks for data, not when it writes data back.
    /// </summary>
    private void MapsTreeViewCustomUnboundColumnData(object sender, TreeListCustomColumnDataEventArgs e)
    {
        if (!e.IsGetData)
        {
            return;
        }

        // Rows that are not ObjectMap and every other unbound column are left untouched.
        if (e.Row is not ObjectMap selectedMap || !IsNotificationColumn())
        {
            return;
        }
        // The value is either the clear image or null. Null leaves the cell showing
        // repositoryItemPictureEdit1's single-space NullText, which looks blank.
        e.Value = GetNotificationImageForRow(selectedMap.ID);
        return;
        // Local function declared after the return statement. It matches on FieldName, and
        // "Notification" is the field name given to columnNotification in InitializeComponent.
        bool IsNotificationColumn() => e.Column.FieldName == "Notification";
    }

    /// <summary>
    /// Returns the clear image only for maps recorded as deleted by another user; any other map
    /// gets null, meaning no image.
    /// </summary>
    private DevExpress.Utils.Svg.SvgImage GetNotificationImageForRow(int rowObjectMapId)
    {
        if(_idsOfMapsDeletedByOtherUser.Contains(rowObjectMapId))
        {
            return _clearImage;
        }

        return null;
    }

    /// <summary>
    /// Runs on each tree focus change once FillMaps has finished and while the tree is enabled. It
    /// updates the history, recomputes the button states and raises OnSelectedMapChanged.
    /// </summary>
    private void MapsTreeViewFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
        if (!mapsTreeList.Enabled || !_isMapsFillingDone)
        {
            return;
        }

        // Unless Back or Forward is driving the change, the ID being left goes onto _prevStack. If
        // the new node's ID is on top of _nextStack, that entry is dropped, so choosing it by hand
        // counts as Forward. Other forward entries stay. Example: next = [C, D] with D on top.
        // Clicking D drops it, while clicking E leaves both.
        if (!_preventStackPush)
        {
            // OldNode is null when focus first lands on a node, and nothing is pushed then.
            if (e.OldNode?.GetValue(columnID) is int val)
                _prevStack.Push(val);
            // Reads the new node's ID through columnID with a direct int cast, so every node must
            // carry an int ID.
            if ((_nextStack.Count > 0) && (_nextStack.Peek() == (int)e.Node.GetValue(columnID)))
                _nextStack.Pop();
        }

        // Runs on every accepted change, including those from Back and Forward, so the buttons
        // always match the stack counts.
        _backMapBtn.Enabled = _prevStack.Count != 0;
        _forwardMapBtn.Enabled = _nextStack.Count != 0;
        OnSelectedMapChanged();
    }

    /// <summary>
    /// Turns the action name from the map control's command event into one view event. A null or
    /// empty name throws, and so does any name not listed below.
    /// </summary>
    private void MapControlCommandExecute(object source, MapElementCommandExecuteEventArgs e)
    {
        if (!e.ActionName.IsNullOrEmpty())
        {
            switch (e.ActionName)
            {
                // With a sub-command code the command goes to OnExecuteSilentRemoteCommand with
                // that code; without one it goes to OnExecuteRemoteCommand.
                case "ExecuteRemoteCommand":
                    if (e.SubCommandCode.HasValue)
                    {
                        OnExecuteSilentRemoteCommand(e.SubCommandCode.GetValueOrDefault());
                    }
                    else
                    {
                        OnExecuteRemoteCommand();
                    }
                    break;
                case "ExecuteDefaultRemoteCommand":
                    OnExecuteDefaultRemoteCommand();
                    break;
                case "ExecuteCompositeCommand":
                    OnExecuteCompositeCommand();
                    break;
                case "ShowEventLog":
                    OnShowEventLog();
                    break;
                case "ShowAccessDoorLog":
                    OnShowDoorLog();
                    break;
                case "ShowCctvPreview":
                    OnShowCctvPreview();
                    break;
                case "ChannelPreview":
                    OnDeviceChannelPreviewCommand();
                    break;
                case "ChannelPreviewOnCctvMonitor":
                    OnDeviceChannelPreviewOnCctvMonitorCommand();
                    break;
                // Both action names are handled by the same OnClearAlarm event.
                case "ClearAlarm":
                case "ClearAlarmSystemZoneAlarm":
                    OnClearAlarm();
                    break;
                case "ShowAlarms":
                    OnShowAlarms();
                    break;
                case "ConfirmAlarm":
                    OnConfirmAlarm();
                    break;
                case "ArmAlarmSystemZone":
                    OnArmAlarmSystemZone();
                    break;
                case "DisarmAlarmSystemZone":
                    OnDisarmAlarmSystemZone();
                    break;
                case "BlockAlarmSystemInput":
                    OnBlockAlarmSystemInput();
                    break;
                case "UnBlockAlarmSystemInput":
                    OnUnBlockAlarmSystemInput();
                    break;
                case "TurnOnAlarmSystemOutput":
                    OnTurnOnAlarmSystemOutput();
                    break;
                case "TurnOffAlarmSystemOutput":
                    OnTurnOffAlarmSystemOutput();
                    break;
                case "ProceedToMap":
                    OnSwitchMap();
                    break;
                case "ShowUsersInsideAttendanceZone":
                    OnShowUsersInsideAttendanceZone();
                    break;
                // This action needs a sub-command code, which is passed on as the virtual
                // controller command code; without one it throws ArgumentException.
                case "ExecuteVirtualControllerCommand":
                    if (e.SubCommandCode != null)
                        OnExecuteVirtualControllerObjectCommand(e.SubCommandCode.Value);
                    else
                        throw new ArgumentException("Unsupported command name - \"" + e.ActionName +
                                                    "\". Sub command code must be specified.");
                    break;
                case "NoteShow":
                    OnNoteShow();
                    break;
                case "NoteAdd":
                    OnNoteAdd();
                    break;
                case "NoteEdit":
                    OnNoteEdit();
                    break;
                case "NoteDelete":
                    OnNoteDelete();
                    break;
                default:
                    throw new ArgumentException("Unsupported command name - \"" + e.ActionName + "\"");
            }

            return;
        }

        // Reached only when ActionName is null or empty.
        throw new ArgumentException("Command without name/code cannot be executed");
    }

    /// <summary>
    /// On Load, adds a style rule to the tree: rows whose State value equals 4 are drawn in gray,
    /// italic, struck-through text. The rule compares through columnState, which is never made
    /// visible, and ApplyToRow styles the whole row.
    /// </summary>
    private void ObjectMapMonitoringViewLoad(object sender, EventArgs e)
    {
        var styleCondition = new StyleFormatCondition(FormatConditionEnum.Equal, columnState, new AppearanceObject(), (byte)4)
        {
            ApplyToRow = true
        };
        styleCondition.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout);
        styleCondition.Appearance.ForeColor = SystemColors.GrayText;
        mapsTreeList.FormatConditions.Add(styleCondition);
    }

    /// <summary>
    /// Builds tooltips for mapsTreeList only and ignores other controls. It hit-tests the mouse
    /// position. For a data cell whose node has a non-negative ID and an ObjectMap row, it asks
    /// GetToolTipMessage for text. It creates a cell tooltip only when that text is not empty.
    /// </summary>
    private void ToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
        if (!ReferenceEquals(e.SelectedControl, mapsTreeList))
        {
            return;
        }

        ToolTipControlInfo info = null;
        try
        {
            var hit = mapsTreeList.CalcHitInfo(e.ControlMousePosition);
            // Node IDs below zero are skipped.
            if (hit.InRowCell && (hit.Node.Id >= 0))
            {
                if (mapsTreeList.GetRow(hit.Node.Id) is ObjectMap objMap)
                {
                    var tooltipmessage = string.Empty;
                    tooltipmessage = GetToolTipMessage(objMap.ID);
                    if (!tooltipmessage.IsNullOrEmpty())
                    {
                        info = new ToolTipControlInfo(new TreeListCellToolTipInfo(hit.Node, hit.Column, "cell"),
                            tooltipmessage);
                        toolTipController.ImageIndex = 0;
                    }
                }
            }
        }
        catch
        {
            e.Info = info;
        }
        finally
        {
            // e.Info is assigned in finally, so it is also set when hit-testing throws. A null
            // info means no tooltip is shown for that position.
            e.Info = info;
        }
    }

    /// <summary>
    /// Only maps deleted by another user get text, namely ToolTipObjectMapDeletedByOtherText. Every
    /// other map returns null, which suppresses the tooltip.
    /// </summary>
    private string GetToolTipMessage(int rowId)
    {
        if (_idsOfMapsDeletedByOtherUser.Contains(rowId))
        {
            return ToolTipObjectMapDeletedByOtherText;
        }

        return null;
    }

    private void DetailControlToolbar1HelpButtonClick(object sender, ItemClickEventArgs e)
    {
        OnHelpCommand();
    }

    /// <summary>
    /// Stores the click position before the event is raised. A handler that then opens the delay
    /// dialog gets it placed at this point.
    /// </summary>
    private void MapControlMapElementRightClicked(object sender, MouseEventArgs e)
    {
        _lastRightClickLocation = e.Location;
        OnMapElementRightClicked();
    }

    private void MapControlMapElementDoubleClicked(object sender, EventArgs e)
    {
        OnMapElementDoubleClicked();
    }

    /// <summary>
    /// The map control's MapDataLoaded event becomes OnSelectedMapLayersLoaded on EventsHandler.
    /// </summary>
    private void MapDataLoaded(object sender, EventArgs e)
    {
        OnSelectedMapLayersLoaded();
    }

    #endregion
        
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
    }

    /// <summary>
    /// Typed view of the base class's EventsHandler. The getter's cast throws InvalidCastException
    /// if the base holds an object that does not implement IObjectMapMonitoringViewEvents.
    /// </summary>
    public IObjectMapMonitoringViewEvents EventsHandler
    {
        get => (IObjectMapMonitoringViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    /// <summary>
    /// Exposes the notes list from the right auto-hide panel, so it can be driven as a separate
    /// list view.
    /// </summary>
    public IListView ObjectMapNoteListView => objectMapNoteListView;

    /// <summary>
    ///     Popunjavanje komanda eksterne aplikacije prilikom konfigurisanja.
    /// </summary>
    /// <param name="racsCommandStates">
    ///     Nabrajanje nad parovima id-a komandi eksterne aplikacije i
    ///     pripadajuće vidljivosti.
    /// </param>
    public void FillRacsCommandState(IList<KeyValuePair<int, bool>> racsCommandStates)
    {
        // Pairs are appended, never replaced. After a second call the list holds both sets, and
        // GetRacsCommandState returns the first pair it finds for a code, so the earlier value
        // wins. The map control receives only the pairs from this call.
        _racsCommandStates.AddRange(racsCommandStates);
        _mapControl.SetCommandStates(racsCommandStates);
    }

    /// <summary>
    ///     Metoda se koristi za popunjavanje kontrole za pregled(MapView) mapi u monitoring modu.
    /// </summary>
    /// <param name="objectMaps">
    ///     Kolekcija mapi PantMap softvera koje se prikazuju u MapView-u.
    /// </param>
    public void FillMaps(IList<ObjectMap> objectMaps)
    {
        // Each map is copied with only ID, Name, ParentID and the formatted name, and the copies
        // become the tree's rows. ID and ParentID are the tree list's default key and parent field
        // names, so the tree nests maps by ParentID.
        _objectMaps = new ObjectMapCollection(objectMaps.Select(map => new ObjectMap
        {
            ID = map.ID,
            Name = map.Name,
            ParentID = map.ParentID,
            HtmlFormattedNameWithAlarmsCount = map.HtmlFormattedNameWithAlarmsCount
        }).ToList());
        // Drops any badge markup that came in, so each row starts with its plain name.
        // ShowAlarmNotificationOnMapList adds badges later.
        _objectMaps.ForEach(map => map.HtmlFormattedNameWithAlarmsCount = map.Name);
        mapsTreeList.DataSource = _objectMaps;
        // The first node is focused before the FocusedNodeChanged handler is attached, and the
        // handler also checks _isMapsFillingDone. This initial focus therefore raises no selection
        // event and adds no history entry.
        mapsTreeList.FocusedNode = mapsTreeList.Nodes.FirstNode;
        mapsTreeList.FocusedNodeChanged += MapsTreeViewFocusedNodeChanged;
        mapsTreeList.ExpandAll();
        // From here on, focus changes update the history and raise OnSelectedMapChanged.
        _isMapsFillingDone = true;
    }
    /// <summary>
    ///     Ova metoda se koristi za popunjavanje mape elementima koji se vide u monitoring modu.
    /// </summary>
    /// <param name="objectMapElements">
    ///     Kolekcija grafičkih elemenata mape iz pantMapa softvera koji se prikazuju u
    ///     monitoring modu.
    /// </param>
    /// <param name="customTypes">
    ///     Objekat mape sadrži kolekciju custom tipova elementa čiji atributi se reflektuju
    ///     na sve elemente mape koji imaju isti ID custom tipa.
    /// </param>
    public void FillMapElements(
        IList<ObjectMapElement> objectMapElements,
        ConcurrentDictionary<int, ObjectMapElementCustomType> customTypes,
        ConcurrentDictionary<(short ObjectCode, int ObjectId, string Tag) , ObjectMapNote> notes,
        MapBackgroundType mapBackgroundType, IList<int> idsOfHotelRooms)
    {
        // One creator is built per call and shared by every element. It receives the hotel room
        // IDs, the color service, the background type, the custom types, the notes and the
        // underlying map control.
        var mapElementCreator =
            new MapElementCreator(idsOfHotelRooms, SystemColorService, mapBackgroundType, customTypes, notes, _mapControl.mapControl);
        // Elements are split by ElementType: 0 becomes pointer items and 1 becomes area items.
        // Elements with any other ElementType are not created and are not added to the map.
        var pointerElements = objectMapElements.Where(element => element.ElementType == 0);
        var areaElements = objectMapElements.Where(element => element.ElementType == 1);
        // Pointers are created for the zoom level current at this call; the false flag goes to
        // every pointer and the true flag to every area.
        var zoomLevel = _mapControl.Map.ZoomLevel;
        var pointers = pointerElements
            .Select(element => mapElementCreator.CreatePointerMapElement(element, zoomLevel, false))
            .ToArray();

        var areas = areaElements
            .Select(element => mapElementCreator.CreateAreaMapElementFromGeometry(element, true))
            .ToArray();

        // Elements whose Deleted flag is set are marked with ElementDeletedText as it stands now.
        // Text assigned later does not reach these elements.
        foreach (var pointer in pointers)
        {
            if (pointer.Deleted)
            {
                pointer.MarkAsDeleted(ElementDeletedText);
            }
        }
        foreach (var area in areas)
        {
            if (area.Deleted)
            {
                area.MarkAsDeleted(ElementDeletedText);
            }
        }

        // Pointers are added before areas, and FillElements receives them in that order.
        var items = new List<MapItem>();
        items.AddRange(pointers);
        items.AddRange(areas);

        _mapControl.FillElements(items);
    }

    public void InitializeBackingLayer(MapBackingLayerData backingLayerData)
    {
        // The null-conditional call lets this do nothing after DisposeView has set _mapControl to
        // null.
        _mapControl?.InitializeBackingLayer(backingLayerData);
    }

    /// <summary>
    ///     Ova metoda popunjava CheckedComboBox sa dostupnim filterima za sakrivanje elemenata
    ///     u pokretanju i monitoring modu.
    /// </summary>
    public void FillMonitoringObjectFilters()
    {
        // Needs FillMaps first. With at least one map the filter is enabled with the start value
        // 31. FilterEditChanged is attached only after that value is set, so the start value does
        // not trigger SetLayersVisible.
        if (_objectMaps.Any())
        {
            _filterBarEditItem.Enabled = true;
            _filterBarEditItem.EditValue = 31;
            _filterBarEditItem.EditValueChanged += FilterEditChanged;
        }
        else
        {
            // With no maps the filter stays disabled and no handler is attached here.
            // ResetVisibleElementsFilter and ClearVisibleElementsFilter still attach one when
            // called.
            _filterBarEditItem.Enabled = false;
        }
    }

    public void ResetVisibleElementsFilter()
    {
        // Detaching, setting and reattaching puts the filter back to 31 without calling
        // SetLayersVisible, so this change does not redraw any layers.
        _filterBarEditItem.EditValueChanged -= FilterEditChanged;
        _filterBarEditItem.EditValue = 31;
        _filterBarEditItem.EditValueChanged += FilterEditChanged;
    }

    /// <summary>
    ///     Metoda koja sakriva prikazane filtere na mapi (u monitoring modu).
    /// </summary>
    public void ClearVisibleElementsFilter()
    {
        // Same pattern with 0: the editor shows no flags checked, and the layers are not redrawn
        // by this change.
        _filterBarEditItem.EditValueChanged -= FilterEditChanged;
        _filterBarEditItem.EditValue = 0;
        _filterBarEditItem.EditValueChanged += FilterEditChanged;
    }
    /// <summary>
    ///     Metoda za uključivanje i isključivanje aktivnosti elemenata mape.
    /// </summary>
    /// <param name="enable">True - Uključivanje; False - Isključivanje</param>
    public void EnableElementsFilter(bool enable)
    {
        _filterBarEditItem.Enabled = enable;
    }

    /// <summary>
    ///     Metoda za ponovno iscrtavanje mape prilikom promene filtera.
    /// </summary>
    /// <param name="sender">Pošiljač</param>
    /// <param name="e">EventArgs</param>
    private void FilterEditChanged(object? sender, EventArgs? e)
    {
        // Sends the selected flags as an int to the map control's SetLayersVisible. EditValue must
        // hold a boxed int here, otherwise the cast throws.
        _mapControl.SetLayersVisible((int)_filterBarEditItem.EditValue);
    }

    public void FillMiniMapVisibilityStates(IList<ListItem> visibilityStates, byte selectedMiniMapVisibilityState)
    {
        // Needs FillMaps first. Items are added with byte values, so EditValue stays a byte for
        // the casts in MiniMapVisibilityStateChanged and GetSelectedMiniMapVisibilityState.
        if (_objectMaps.Any())
        {
            _minimapSettingsBarEditItem.Enabled = true;
            (_minimapSettingsBarEditItem.Edit as RepositoryItemImageComboBox).AddItemsFromListItems(visibilityStates, typeof(byte), false);
            _minimapSettingsBarEditItem.EditValue = selectedMiniMapVisibilityState;
            // The initial state is applied directly, before the change handler is attached, so it
            // does not raise OnMiniMapVisibilityStateChanged.
            SetMinimapVisibility(selectedMiniMapVisibilityState);
            _minimapSettingsBarEditItem.EditValueChanged += MiniMapVisibilityStateChanged;
        }
        else
        {
            _minimapSettingsBarEditItem.Enabled = false;
        }
    }

    /// <summary>
    /// On a user change, the new state is applied to the minimap first. EventsHandler is told
    /// afterwards and can read the state back through GetSelectedMiniMapVisibilityState.
    /// </summary>
    private void MiniMapVisibilityStateChanged(object sender, EventArgs e)
    {
        SetMinimapVisibility((byte)_minimapSettingsBarEditItem.EditValue);
        OnMiniMapVisibilityStateChanged();
    }

    private void SetMinimapVisibility(byte editValue)
    {
        // 0 hides the minimap. Any other value is cast to MiniMapAlignment and shows the minimap
        // at that alignment, so the item values must match that enum.
        if (editValue == 0)
        {
            _mapControl.Map.MiniMap.Visible = false;
        }
        else
        {
            _mapControl.Map.MiniMap.Alignment = (MiniMapAlignment)editValue;
            _mapControl.Map.MiniMap.Visible = true;
        }
    }

    #region Map Members

    /// <summary>
    ///     Ova metoda se koristi za postavljanje odgovarajućeg pogleda na mapu kada je monitoring mod aktivan.
    /// </summary>
    /// <param name="viewPortData"></param>
    public void SetMapViewport(ObjectMapViewPortData viewPortData)
    {
        _mapControl.SetMapViewPort(viewPortData);
    }

    /// <summary>
    ///     Ova metoda postavlja id mape koji će pripasti selektovanom objektu u MapView-u.
    /// </summary>
    /// <param name="id">Id mape.</param>
    public void SetSelectedRowId(int id)
    {
        // The focus change is run through the invoker. FindNodeByFieldValue looks the ID up in the
        // ID field, and its result, null if nothing matches, becomes the focused node. The focus
        // change then goes through MapsTreeViewFocusedNodeChanged, which records history unless
        // Back or Forward has set _preventStackPush.
        _logger.Trace("SetSelectedRowId.BeforeInvoke");
        _invoker.InvokeOrRun(() => mapsTreeList.FocusedNode = mapsTreeList.FindNodeByFieldValue("ID", id));
        _logger.Trace("SetSelectedRowId.AfterInvoke");
    }

    /// <summary>
    ///     Ova metoda ažurira STANJE svih elemenata koji predstavljaju pristupnu grupu u monitoring modu.
    /// </summary>
    /// <param name="doorStates"></param>
    public void UpdateDoorStates(IList<AccessDoorObjectState> doorStates)
    {
        // The state update methods in this region pass their lists straight to the map control.
        // Those written with the null-conditional call do nothing once DisposeView has set
        // _mapControl to null.
        _mapControl?.UpdateDoorStates(doorStates);
    }

    /// <summary>
    ///     Ova metoda ažurira STANJE svih elemenata koje predstavljaju pristupnu zonu u monitoring modu.
    /// </summary>
    /// <param name="alarmZoneStates"></param>
    public void UpdateAlarmZoneStates(IList<AlarmZoneObjectState> alarmZoneStates)
    {
        _mapControl?.UpdateAlarmZoneStates(alarmZoneStates);
    }

    /// <summary>
    ///     Ova metoda ažurira STANJE svih elemenata koje predstavljaju automatizacionu tačku u monitoring modu.
    /// </summary>
    /// <param name="automationPointStates"></param>
    public void UpdateAutomationPointStates(IList<AutomationPointObjectState> automationPointStates)
    {
        _mapControl?.UpdateAutomationPointStates(automationPointStates);
    }

    public void UpdateHotelRoomStates(IList<HotelRoomObjectState> hotelRoomStates)
    {
        _mapControl?.UpdateHotelRoomStates(hotelRoomStates);
    }

    /// <summary>
    ///     Ova metoda se koristi za ažuriranje grafičkih objekata mape kada se javi promena stanja nekog od Alarm System elemenata mape.
    /// </summary>
    /// <param name="newSecuritySystemObjectStates"></param>
    public void UpdateSecuritySystemsObjectStates(IList<ISecuritySystemObject> newSecuritySystemObjectStates)
    {
        _mapControl?.UpdateSecuritySystemsObjectStates(newSecuritySystemObjectStates);
    }

    /// <summary>
    ///     Ova metoda se koristi za ažuriranje PantMap elemenata koji predstavljaju zone za evidenciju dolazaka u
    ///     monitoring modu.
    /// </summary>
    /// <param name="attendanceZoneStates">
    ///     Kolekcija objekata koji sadrže podatke o stanju zone za evidenciju dolazaka.
    /// </param>
    public void UpdateAttendanceZoneStates(IList<AttendanceZoneObjectState> attendanceZoneStates)
    {
        _mapControl?.UpdateAttendanceZoneStates(attendanceZoneStates);
    }

    /// <summary>
    ///     Ova metoda se koristi za dobavljanje id-a selektovane mape.
    /// </summary>
    /// <returns>
    ///     Id selektovane mape. Ako selektovana mapa ne postoji,
    ///     vraća se <value>-7000</value>.
    /// </returns>
    public int GetSelectedRowId()
    {
        _logger.Trace("GetSelectedRowId.Begin");
        // Returns -7000 when no ObjectMap row is focused. Callers tell "no map" apart by that
        // value, and Back and Forward push it onto the history in that case.
        return mapsTreeList.GetFocusedRow() is ObjectMap objectMap ? objectMap.ID : -7000;
    }

    public void ShowSelectedRowInfoDeletedByAnotherUser()
    {
        // Everything runs through the invoker. The focused map's State becomes DeletedNotUsed, and
        // its ID is recorded, which switches on the Notification image and tooltip for it. Its
        // backing layer is replaced by an empty Layer source displayed in Display mode. The tree
        // is rebound and repainted even when no map is focused.
        _invoker.InvokeOrRun(() =>
        {
            if (mapsTreeList.GetFocusedRow() is ObjectMap objectMap)
            {
                objectMap.State = (byte)ObjectState.DeletedNotUsed;
                _idsOfMapsDeletedByOtherUser.Add(objectMap.ID);
                _mapControl.InitializeBackingLayer(
                    new MapBackingLayerData
                    {
                        Source = new byte[] { },
                        SourceType = MapBackgroundType.Layer,
                        RenderMode = MapBackgroundRenderMode.Display
                    }
                );
            }

            // ResetBindings followed by Refresh(false) makes the tree show the new State value and
            // Notification image for the affected row.
            mapsTreeList.ResetBindings();
            mapsTreeList.Refresh(false);
        });
    }

    /// <summary>
    /// Ova metoda prikazuje alarm na listi mapa.
    /// </summary>
    /// <param name="mapId">Id mape</param>
    /// <param name="alarmsCount">Ukupan Broj alarma na mapi</param>
    /// <param name="eventNotifyLevel">Nivo alarma</param>
    public void ShowAlarmNotificationOnMapList(int mapId, int alarmsCount, int eventNotifyLevel)
    {
        // After this the flag is true whether or not the key existed: TryAdd handles a new key and
        // the indexer handles an existing one.
        if (!_idsOfMapsWithAlarmNotification.ContainsKey(mapId))
        {
            _idsOfMapsWithAlarmNotification.TryAdd(mapId, true);
        }
        else
        {
            _idsOfMapsWithAlarmNotification[mapId] = true;
        }

        // An ID that is not in _objectMaps only sets the flag; the tree rows are left unchanged.
        var objectMap = _objectMaps.FirstOrDefault(map => map.ID == mapId);
        if (objectMap != null)
        {
            // The badge color comes from the color service for the EventNotifyLevel enum value
            // given by eventNotifyLevel.
            var alarmColor = SystemColorService.GetColorForEnum(typeof(EventNotifyLevel), eventNotifyLevel);
            // A count of zero or less keeps the current row text but still runs the refresh.
            // Example: map "Lobby" with 3 alarms gets its name followed by a bold white 3 on the
            // level's color.
            if (alarmsCount > 0)
            {
                objectMap.HtmlFormattedNameWithAlarmsCount = GetObjectMapHtmlFormattedNameWithAlarmsCount(objectMap.Name, alarmsCount, alarmColor);
            }
            RefreshMapListNotificationCell(objectMap);
        }
    }

    /// <summary>
    /// Builds markup for repositoryItemHypertextLabel1, which renders columnName. The result is the
    /// name, two spaces, then the count in bold white text on backColor, padded with spaces inside
    /// the colored span.
    /// </summary>
    private string GetObjectMapHtmlFormattedNameWithAlarmsCount(string name, int alarmsCount, Color backColor)
    {
        return string.Format("{0}  <backcolor={1}><color={2}>  <b>{3}</b>  </color></backcolor>", name, ColorHelper.ToHtml(backColor), ColorHelper.ToHtml(Color.White), alarmsCount);
    }

    /// <summary>
    /// Ova metoda sklanja alarm na listi mapa.
    /// </summary>
    /// <param name="mapId">Id mape</param>
    public void HideAlarmNotificationOnMapList(int mapId)
    {
        // Acts only when the map is currently flagged. It clears the flag and restores the plain
        // Name as the row text.
        if (_idsOfMapsWithAlarmNotification.ContainsKey(mapId) && _idsOfMapsWithAlarmNotification[mapId])
        {
            _idsOfMapsWithAlarmNotification[mapId] = false;
            var objectMap = _objectMaps.FirstOrDefault(map => map.ID == mapId);
            if (objectMap != null)
            {
                objectMap.HtmlFormattedNameWithAlarmsCount = objectMap.Name;
                RefreshMapListNotificationCell(objectMap);
            }
        }
    }

    private void RefreshMapListNotificationCell(ObjectMap objectMap)
    {
        // Writes the map back into _objectMaps at its own index, so the update goes through the
        // collection's indexer. Single requires exactly one map with that ID; none, or two sharing
        // an ID, makes it throw InvalidOperationException.
        _objectMaps[_objectMaps.IndexOf(_objectMaps.Single(ap => ap.ID == objectMap.ID))] = objectMap;
    }

    public void LockMapList(bool locked)
    {
    }
    #endregion

    #region Methods for Adding Popup (ContextMenu) elements for PranMap object to the map

    /// <param name="cctvPreviewVisibleAndEnableState"></param>
    /// <param name="eventLogVisibleAndEnableState"></param>
    /// <param name="shouldEnableRemoteCommandContextMenuElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowCommonContextMenu(
        VisibleAndEnableState cctvPreviewVisibleAndEnableState,
        VisibleAndEnableState eventLogVisibleAndEnableState,
        bool shouldEnableRemoteCommandContextMenuElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        // Each context menu method passes its visibility and enable states to the map control
        // unchanged. Command events raised by the map control come back through
        // MapControlCommandExecute.
        _mapControl.ShowCommonContextMenu(cctvPreviewVisibleAndEnableState, eventLogVisibleAndEnableState,
            shouldEnableRemoteCommandContextMenuElement, notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za AccessDoor prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="cctvPreviewVisibleAndEnableState"></param>
    /// <param name="eventLogVisibleAndEnableState"></param>
    /// <param name="commands"></param>
    /// <param name="shouldEnableRemoteCommandContextMenuElement"></param>
    /// <param name="visibleAndEnableStateForConfirmAlarmContextMenuElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowContextMenuForAccessDoor(
        VisibleAndEnableState cctvPreviewVisibleAndEnableState,
        VisibleAndEnableState eventLogVisibleAndEnableState,
        IList<MapElementCommandDefinition> commands,
        bool shouldEnableRemoteCommandContextMenuElement,
        VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        _mapControl.ShowContextMenuForAccessDoor(cctvPreviewVisibleAndEnableState, eventLogVisibleAndEnableState,
            commands, shouldEnableRemoteCommandContextMenuElement,
            visibleAndEnableStateForConfirmAlarmContextMenuElement, notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za AutomationPoint prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="eventLogVisibleAndEnableState"></param>
    /// <param name="commands"></param>
    /// <param name="shouldEnableRemoteCommandContextMenuElement"></param>
    /// <param name="visibleAndEnableStateForConfirmAlarmContextMenuElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowContextMenuForAutomationPoint(
        VisibleAndEnableState eventLogVisibleAndEnableState,
        IList<MapElementCommandDefinition> commands,
        bool shouldEnableRemoteCommandContextMenuElement,
        VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        _mapControl.ShowContextMenuForAutomationPoint(eventLogVisibleAndEnableState, commands,
            shouldEnableRemoteCommandContextMenuElement, visibleAndEnableStateForConfirmAlarmContextMenuElement,
            notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za AccessPoint prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="cctvPreviewVisibleAndEnableState"></param>
    /// <param name="eventLogVisibleAndEnableState"></param>
    /// <param name="shouldEnableRemoteCommandContextMenuElement"></param>
    /// <param name="visibleAndEnableStateForConfirmAlarmContextMenuElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowContextMenuForAccessPoint(
        VisibleAndEnableState cctvPreviewVisibleAndEnableState,
        VisibleAndEnableState eventLogVisibleAndEnableState,
        bool shouldEnableRemoteCommandContextMenuElement,
        VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        _mapControl.ShowContextMenuForAccessPoint(cctvPreviewVisibleAndEnableState, eventLogVisibleAndEnableState,
            shouldEnableRemoteCommandContextMenuElement, visibleAndEnableStateForConfirmAlarmContextMenuElement,
            notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za AlarmZone prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="eventLogVisibleAndEnableState"></param>
    /// <param name="commands"></param>
    /// <param name="shouldEnableRemoteCommandContextMenuElement"></param>
    /// <param name="visibleAndEnableStateForConfirmAlarmContextMenuElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowContextMenuForAlarmZone(
        VisibleAndEnableState eventLogVisibleAndEnableState,
        List<MapElementCommandDefinition> commands,
        bool shouldEnableRemoteCommandContextMenuElement,
        VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        _mapControl.ShowContextMenuForAlarmZone(eventLogVisibleAndEnableState, commands,
            shouldEnableRemoteCommandContextMenuElement, visibleAndEnableStateForConfirmAlarmContextMenuElement,
            notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za CCTVChannel  prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="cctvPreviewVisibleAndEnableState"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    /// <param name="showPreviewOnCctvMonitor"></param>
    public void ShowContextMenuForCctvChannel(
        VisibleAndEnableState cctvPreviewVisibleAndEnableState,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates,
        bool showPreviewOnCctvMonitor)
    {
        _mapControl.ShowContextMenuForCctvChannel(cctvPreviewVisibleAndEnableState, notesContextMenuElementsStates, showPreviewOnCctvMonitor);
    }

    /// <summary>
    ///     Zadaje se da se za AlarmSystemZone prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="cctvPreviewVisibleAndEnableState"></param>
    /// <param name="eventLogVisibleAndEnableState"></param>
    /// <param name="mapElement"></param>
    /// <param name="visibleAndEnableStateForConfirmAlarmContextMenuElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowContextMenuForAlarmSystemZone(
        VisibleAndEnableState cctvPreviewVisibleAndEnableState,
        VisibleAndEnableState eventLogVisibleAndEnableState,
        IMapElement mapElement,
        VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        _mapControl.ShowContextMenuForAlarmSystemZone(cctvPreviewVisibleAndEnableState,
            eventLogVisibleAndEnableState, mapElement,
            visibleAndEnableStateForConfirmAlarmContextMenuElement,
            notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za AlarmSystemInput prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="cctvPreviewVisibleAndEnableState"></param>
    /// <param name="eventLogVisibleAndEnableState"></param>
    /// <param name="pointerElement"></param>
    /// <param name="visibleAndEnableStateForConfirmAlarmContextMenuElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowContextMenuForAlarmSystemInput(
        VisibleAndEnableState cctvPreviewVisibleAndEnableState,
        VisibleAndEnableState eventLogVisibleAndEnableState,
        IMapElement pointerElement,
        VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement
        , List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        _mapControl.ShowContextMenuForAlarmSystemInput(cctvPreviewVisibleAndEnableState,
            eventLogVisibleAndEnableState, pointerElement,
            visibleAndEnableStateForConfirmAlarmContextMenuElement, notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za AlarmSystemOutput prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="eventLogVisibleAndEnableState"></param>
    /// <param name="pointerElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowContextMenuForAlarmSystemOutput(
        VisibleAndEnableState eventLogVisibleAndEnableState,
        IMapElement pointerElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        _mapControl.ShowContextMenuForAlarmSystemOutput(eventLogVisibleAndEnableState, pointerElement,
            notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za AttendanceZone prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="pointerElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    /// <param name="visibilityAndEnableStateForConfirmAlarmContextMenuElement"></param>
    public void ShowContextMenuForAttendanceZone(
        IMapElement pointerElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates,
        VisibleAndEnableState visibilityAndEnableStateForConfirmAlarmContextMenuElement)
    {
        _mapControl.ShowContextMenuForAttendanceZone(pointerElement, notesContextMenuElementsStates,
            visibilityAndEnableStateForConfirmAlarmContextMenuElement);
    }

    /// <summary>
    ///     Zadaje se da se za Mapu prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="pointerElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowContextMenuForMap(IMapElement pointerElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        // The as cast yields null when the element is not a PointerMapElement, and that null is
        // passed on to the map control. The composite command and fire protection terminal menus
        // below cast the same way.
        _mapControl.ShowContextMenuForMap(pointerElement as PointerMapElement, notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za CompositeCommand prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="pointerElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowContextMenuForCompositeCommand(IMapElement pointerElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        _mapControl.ShowContextMenuForCompositeCommand(pointerElement as PointerMapElement,
            notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za Virtualni kontroler prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="cctvPreviewVisibleAndEnableState"></param>
    /// <param name="eventLogVisibleAndEnableState"></param>
    /// <param name="commands"></param>
    /// <param name="shouldShowAlarmsContextMenuElement"></param>
    /// <param name="visibleAndEnableStateForConfirmAlarmContextMenuElement"></param>
    /// <param name="notesContextMenuElementsStates"></param>
    public void ShowMenuForVirtualControllerObject(
        VisibleAndEnableState cctvPreviewVisibleAndEnableState,
        VisibleAndEnableState eventLogVisibleAndEnableState,
        IList<VirtualControllerCommandDefinition> commands, bool shouldShowAlarmsContextMenuElement,
        VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
        List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
    {
        // Virtual controller commands are converted into MapElementCommandDefinition values. Each
        // gets an image key from GetImageKey and an enabled state from GetCommandState, and the
        // last constructor argument is always false.
        _mapControl.ShowMenuForVirtualControllerObject(cctvPreviewVisibleAndEnableState,
            eventLogVisibleAndEnableState,
            commands.Select(command => new MapElementCommandDefinition(command.CommandCode, command.CommandName,
                    command.CommandDescription, GetImageKey(command.CommandCode),
                    GetCommandState(command.CommandCode), false))
                .ToList(), shouldShowAlarmsContextMenuElement,
            visibleAndEnableStateForConfirmAlarmContextMenuElement, notesContextMenuElementsStates);
    }

    /// <summary>
    ///     Zadaje se da se za PP Virtualni terminal prikažu popup (kontekstni) meniji.
    /// </summary>
    /// <param name="pointerElement"></param>
    /// <param name="shouldShowAlarmsContextMenuElement"></param>
    /// <param name="visibleAndEnableStateForConfirmAlarmContextMenuElement"></param>
    /// <param name="notesCommandsVisibleAndEnableStates"></param>
    public void ShowContextMenuForFireProtectionSystemVirtualTerminal(IMapElement pointerElement,
        bool shouldShowAlarmsContextMenuElement,
        VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesCommandsVisibleAndEnableStates)
    {
        _mapControl.ShowContextMenuForFireProtectionSystemVirtualTerminal(
            pointerElement as PointerMapElement, shouldShowAlarmsContextMenuElement,
            visibleAndEnableStateForConfirmAlarmContextMenuElement, notesCommandsVisibleAndEnableStates);
    }

    private string GetImageKey(int commandCode)
    {
        // Codes not listed get the unknown image. Start and AreaArm share the toggle-on image,
        // while Shutdown and AreaDisarm share the toggle-off image.
        return commandCode switch
        {
            VirtualControllerCommandCodes.ClearAlarm => ApplicationResourcesNames.Image_ConfirmAlarmImageName,
            VirtualControllerCommandCodes.ShutdownCommand => ApplicationResourcesNames.Image_ToggleOffImageName,
            VirtualControllerCommandCodes.StartCommand => ApplicationResourcesNames.Image_ToggleOnImageName,
            VirtualControllerCommandCodes.BlockZoneCommand => ApplicationResourcesNames.Image_BlockImageName,
            VirtualControllerCommandCodes.UnblockZoneCommand => ApplicationResourcesNames.Image_UnblockImageName,
            VirtualControllerCommandCodes.WalkTestStart => ApplicationResourcesNames
                .Image_FireProtectionSystemWalkTestOn,
            VirtualControllerCommandCodes.WalkTestStop => ApplicationResourcesNames
                .Image_FireProtectionSystemWalkTestOff,
            VirtualControllerCommandCodes.AreaArm => ApplicationResourcesNames.Image_ToggleOnImageName,
            VirtualControllerCommandCodes.AreaDisarm => ApplicationResourcesNames.Image_ToggleOffImageName,
            VirtualControllerCommandCodes.ResetTables => ApplicationResourcesNames.Image_ResetTableLayout,
            _ => ApplicationResourcesNames.Image_UnknownImageName
        };
    }

    private bool GetCommandState(int commandCode)
    {
        // Each listed virtual controller code maps to one RacsCommands value, which is looked up
        // in _racsCommandStates. Any unlisted code returns false, so its menu item is built as
        // disabled.
        return commandCode switch
        {
            VirtualControllerCommandCodes.ClearAlarm => GetRacsCommandState(RacsCommands.ClearAlarm),
            VirtualControllerCommandCodes.ShutdownCommand => GetRacsCommandState(RacsCommands.Shutdown),
            VirtualControllerCommandCodes.StartCommand => GetRacsCommandState(RacsCommands.Start),
            VirtualControllerCommandCodes.BlockZoneCommand => GetRacsCommandState(RacsCommands.VcBlockZone),
            VirtualControllerCommandCodes.UnblockZoneCommand => GetRacsCommandState(RacsCommands.VcUnblockZone),
            VirtualControllerCommandCodes.WalkTestStart => GetRacsCommandState(RacsCommands.VcWalkTestStart),
            VirtualControllerCommandCodes.WalkTestStop => GetRacsCommandState(RacsCommands.VcWalkTestStop),
            VirtualControllerCommandCodes.AreaArm => GetRacsCommandState(RacsCommands.VcAreaArm),
            VirtualControllerCommandCodes.AreaDisarm => GetRacsCommandState(RacsCommands.VcAreaDisarm),
            VirtualControllerCommandCodes.ResetTables => GetRacsCommandState(RacsCommands.ResetTables),
            _ => false
        };
    }

    private bool GetRacsCommandState(RacsCommands racsCommand) => GetRacsCommandState((int)racsCommand);

    private bool GetRacsCommandState(int racsCommandCode)
    {
        // FirstOrDefault on KeyValuePair returns the default pair (key 0, value false) when the
        // code is missing, so an unknown command counts as false. When a code appears twice, the
        // first pair added wins.
        return _racsCommandStates.FirstOrDefault(c => c.Key == racsCommandCode).Value;
    }

    #endregion

    #region Methods for alarm indication

    /// <summary>
    ///     Povezuje se sa <see cref="ObjectMapMonitoringViewPresenter.ShowAlarm(short, int)" />
    /// </summary>
    /// <param name="objectType"></param>
    /// <param name="objectId"></param>
    public void ShowAlarm(short objectType, int objectId)
    {
        // The alarm methods in this region pass the object type and ID, or the alarm itself,
        // straight through to the map control.
        _mapControl.ShowAlarm(objectType, objectId);
    }

    /// <param name="alarms"></param>
    public void ShowAlarms(List<(short objectType, int objectId)> alarms)
    {
        _mapControl.ShowAlarms(alarms);
    }

    /// <summary>
    ///     Trenutno aktuelni alarm se iscratava svim bojama i font-ovima redom kojim je prethodno postavljen na grafički objekt.
    /// </summary>
    /// <param name="objectType"></param>
    /// <param name="objectId"></param>
    public void UpdateCurrentAlarmAppearance(short objectType, int objectId)
    {
        _mapControl.UpdateCurrentAlarmAppearance(objectType, objectId);
    }

    /// <summary>
    ///     Povezuje se sa <see cref="ObjectMapMonitoringViewPresenter.ClearAlarm(short, int)" />
    /// </summary>
    /// <param name="objectType"></param>
    /// <param name="objectId"></param>
    public void ClearAlarm(short objectType, int objectId)
    {
        // Clearing calls the map control's RemoveAppearanceWhichWasSetForAlarm for that object.
        _mapControl.RemoveAppearanceWhichWasSetForAlarm(objectType, objectId);
    }

    /// <summary>
    ///     Povezuje se sa <see cref="ObjectMapMonitoringViewPresenter.SetLastNotConfirmedAlarmForMapElement" />
    /// </summary>
    /// <param name="mapElementObjectInfo"></param>
    /// <param name="alarm"></param>
    public void SetLastNotConfirmedAlarmForMapElement(ObjectTypeAndID mapElementObjectInfo, Alarm alarm)
    {
        _mapControl.SetLastNotConfirmedAlarmForMapElement(mapElementObjectInfo, alarm);
    }

    /// <summary>
    ///     Povezuje se sa <see cref="ObjectMapMonitoringViewPresenter.ClearLastNotConfirmedAlarmForMapElement" />
    /// </summary>
    /// <param name="mapElementObjectInfo"></param>
    public void ClearLastNotConfirmedAlarmForMapElement(ObjectTypeAndID mapElementObjectInfo)
    {
        _mapControl.ClearLastNotConfirmedAlarmMapElement(mapElementObjectInfo);
    }

    public Alarm? GetLastNotConfirmedAlarmForObject(int objectId, short objectType)
    {
        // The argument order is reversed: this method takes the ID first, the map control takes
        // the type first.
        return _mapControl.GetLastNotConfirmedAlarmForMapElement(objectType, objectId);
    }

    #endregion

    #region Properties

    /// <summary>
    ///     Vraća selektovani element mape.
    /// </summary>
    public IMapElement SelectedMapElement => _mapControl.CurrentMapElement;

    /// <summary>
    /// Center point and zoom level are read live from the map on each access, so they follow the
    /// user's current pan and zoom.
    /// </summary>
    public CoordPoint MapCenterPoint => _mapControl.Map.CenterPoint;

    public double ZoomLevel => _mapControl.Map.ZoomLevel;

    #endregion

    /// <summary>
    ///     Resumes rendering for the control (for the third-party map).
    /// </summary>
    public void ResumeRender()
    {
        // ResumeRender and SuspendRender act on the map the control wraps; calls are expected in
        // pairs, as PrintMapClick does around its export.
        _mapControl.Map.ResumeRender();
    }

    /// <summary>
    ///     Suspends rendering for the control (for the third-party map).
    /// </summary>
    public void SuspendRender()
    {
        _mapControl.Map.SuspendRender();
    }

    public void InitializeItemLayers()
    {
        _mapControl.InitializeItemLayers();
    }

    public void GoToNextMap()
    {
        // Cycles through the top-level maps. From the last root node, or a child of it, focus
        // wraps to the first node; from any other child it moves to the parent's next sibling;
        // from any other root it moves to the next root. Example with roots A (child A1), B and C:
        // A1 goes to B, B to C, and C back to A.
        if ((mapsTreeList.FocusedNode == mapsTreeList.Nodes.LastNode) ||
            ((mapsTreeList.FocusedNode.ParentNode != null) &&
             (mapsTreeList.FocusedNode.ParentNode == mapsTreeList.Nodes.LastNode)))
        {
            mapsTreeList.FocusedNode = mapsTreeList.Nodes.FirstNode;
        }
        else
        {
            // Only the direct parent is examined, so the step from a child lands on the sibling
            // after its parent.
            if (mapsTreeList.FocusedNode.ParentNode != null)
            {
                mapsTreeList.FocusedNode = mapsTreeList.FocusedNode.ParentNode.NextNode;
            }
            else
            {
                mapsTreeList.FocusedNode = mapsTreeList.FocusedNode.NextNode;
            }
        }
    }

    public void HideMapControl()
    {
        if(_invoker == null)
        {
            return;
        }
        // Uses BeginInvokeOrRun, whereas SetSelectedRowId and
        // ShowSelectedRowInfoDeletedByAnotherUser use InvokeOrRun.
        _invoker?.BeginInvokeOrRun(() => { _mapControl.HideMapControl(); });
    }

    public byte GetSelectedMiniMapVisibilityState()
    {
       // Casts the edit value to byte. This holds once FillMiniMapVisibilityStates has stored a
       // byte there.
       return (byte)_minimapSettingsBarEditItem.EditValue;
    }

    public void StartAnimator()
    {
        _mapControl.StartAnimator();
    }

    public async Task StopAnimatorAsync()
    {
        await _mapControl.StopAnimatorAsync();
    }

    public async Task GoTo(int goToObjectId, short goToObjectType, CancellationToken cancellationToken)
    {
        await _mapControl.GoTo(goToObjectId, goToObjectType, cancellationToken);
    }

    /// <summary>
    /// Native window handle obtained from the map control for CCTV tooltip playback; each read
    /// calls GetCctvTooltipWindowPlayHandle again.
    /// </summary>
    public nint CctvTooltipWindowPlayHandle => _mapControl.GetCctvTooltipWindowPlayHandle();

    public void SetCctvTooltipDescription(string message, bool isError)
    {
        _mapControl?.SetCctvTooltipDescription(message, isError);
    }

    /// <summary>
    /// Returns the delay from the last SelectTimeForm that closed with OK.
    /// </summary>
    public TimeSpan LastSelectedDoorOpenTimedDelayTime => _lastSelectedDoorOpenTimedDelayTime;

    /// <summary>
    /// True only when the notes panel is docked and visible. AutoHide, the state set in
    /// InitializeComponent, counts as not visible.
    /// </summary>
    public bool IsNotesListVisible => notesPanel.Visibility == DockVisibility.Visible;

    /// <returns><see langword="true" /> if OK button closes form, otherwise - false.</returns>
    public bool ShowSelectDelayTimeDialog()
    {
        // The form receives this view as its ISelectTimeFormOwner, and its captions come from the
        // SelectTime properties near the end of the class.
        var form = new SelectTimeForm(this);
        form.StartPosition = FormStartPosition.Manual;
        // The dialog opens at the last right-click point on a map element, converted from client
        // to screen coordinates.
        form.Location = PointToScreen(_lastRightClickLocation);
        if (form.ShowDialog() == DialogResult.OK)
        {
            // The delay is stored only on OK, and it is read afterwards through
            // LastSelectedDoorOpenTimedDelayTime.
            _lastSelectedDoorOpenTimedDelayTime = form.TimeSpan;
            return true;
        }

        return false;
    }

    public void CloseCctvChannelPlayPanel()
    {
        _mapControl?.CloseCctvChannelPlayPanel();
    }

    public void SetStarPlaySemaphore()
    {
        _mapControl.SetStarPlaySemaphore();
    }

    public void ReleaseStartPlaySemaphore()
    {
        _mapControl?.ReleaseStartPlaySemaphore();
    }

    public async Task ShowCctvChannelPreview(int objectId, short objectType)
    {
        await _mapControl.ShowCctvChannelPreview(objectId, objectType);
    }

    public void ShowNoteForSelectedElement()
    {
        _mapControl.ShowNoteForSelectedElement();
    }

    public void AddNote(ObjectMapNote note)
    {
        _mapControl.AddNote(note);
    }

    public void UpdateExistingNote(ObjectMapNote note)
    {
        _mapControl.UpdateExistingNote(note);
    }

    public void RemoveNote(ObjectMapNote note)
    {
        _mapControl.RemoveNote(note);
    }

    public void ShowNote(ObjectMapNote note)
    {
        _mapControl.ShowNote(note);
    }

    public void HighlightNote(ObjectMapNote note)
    {
        _mapControl.HighlightNote(note);
    }

    public bool MapContainsElementForNote(ObjectMapNote note)
    {
        return _mapControl.MapContainsElementForNote(note);
    }

    public void MarkElementsAsDeletedIfNecessary(short objectCode, int objectId, string tag)
    {
        _mapControl.MarkElementsAsDeletedIfNecessary(objectCode, objectId, tag);
    }

    public void MarkSelectedElementAsDeleted()
    {
        _mapControl.MarkSelectedElementAsDeleted();
    }

    public void ClearSelectedMap()
    {
        _mapControl.ClearSelectedMap();
    }

    public void ShowOverlayForm(int startupDelay)
    {
        _mapControl.ShowOverlayForm(startupDelay);
    }

    public void CloseOverlayForm()
    {
        _mapControl.CloseOverlayForm();
    }

    #region View Events

    /// <summary>
    /// Every method in this region forwards to the same-named method on EventsHandler and does
    /// nothing when no handler is set. This one also writes trace messages before and after the
    /// call.
    /// </summary>
    public void OnSelectedMapChanged()
    {
        _logger.Trace("OnSelectedMapChanged.Before");
        EventsHandler?.OnSelectedMapChanged();
        _logger.Trace("OnSelectedMapChanged.After");
    }

    public void OnExecuteRemoteCommand()
    {
        EventsHandler?.OnExecuteRemoteCommand();
    }

    public void OnExecuteDefaultRemoteCommand()
    {
        EventsHandler?.OnExecuteDefaultRemoteCommand();
    }

    public void OnExecuteCompositeCommand()
    {
        EventsHandler?.OnExecuteCompositeCommand();
    }

    public void OnShowEventLog()
    {
        EventsHandler?.OnShowEventLog();
    }

    public void OnShowDoorLog()
    {
        EventsHandler?.OnShowDoorLog();
    }

    public void OnShowCctvPreview()
    {
        EventsHandler?.OnShowCctvPreview();
    }

    public void OnDeviceChannelPreviewCommand()
    {
        EventsHandler?.OnDeviceChannelPreviewCommand();
    }

    public void OnDeviceChannelPreviewOnCctvMonitorCommand()
    {
        EventsHandler?.OnDeviceChannelPreviewOnCctvMonitorCommand();
    }

    public void OnClearAlarm()
    {
        EventsHandler?.OnClearAlarm();
    }

    public void OnConfirmAlarm()
    {
        EventsHandler?.OnConfirmAlarm();
    }

    public void OnShowAlarms()
    {
        EventsHandler?.OnShowAlarms();
    }

    public void OnArmAlarmSystemZone()
    {
        EventsHandler?.OnArmAlarmSystemZone();
    }

    public void OnDisarmAlarmSystemZone()
    {
        EventsHandler?.OnDisarmAlarmSystemZone();
    }

    public void OnBlockAlarmSystemInput()
    {
        EventsHandler?.OnBlockAlarmSystemInput();
    }

    public void OnUnBlockAlarmSystemInput()
    {
        EventsHandler?.OnUnBlockAlarmSystemInput();
    }

    public void OnTurnOnAlarmSystemOutput()
    {
        EventsHandler?.OnTurnOnAlarmSystemOutput();
    }

    public void OnTurnOffAlarmSystemOutput()
    {
        EventsHandler?.OnTurnOffAlarmSystemOutput();
    }

    public void OnShowUsersInsideAttendanceZone()
    {
        EventsHandler?.OnShowUsersInsideAttendanceZone();
    }

    /// <param name="commandCode"></param>
    public void OnExecuteVirtualControllerObjectCommand(int commandCode)
    {
        EventsHandler?.OnExecuteVirtualControllerObjectCommand(commandCode);
    }

    public void OnSwitchMap()
    {
        EventsHandler?.OnSwitchMap();
    }

    public void OnMapElementRightClicked()
    {
        EventsHandler?.OnMapElementRightClicked();
    }

    public void OnMapElementDoubleClicked()
    {
        EventsHandler?.OnMapElementDoubleClicked();
    }

    public void OnSelectedMapLayersLoaded()
    {
        EventsHandler?.OnSelectedMapLayersLoaded();
    }

    public void OnMiniMapVisibilityStateChanged()
    {
        EventsHandler?.OnMiniMapVisibilityStateChanged();
    }

    public void OnCctvChannelMapElementPreviewPanelShown()
    {
        EventsHandler?.OnCctvChannelMapElementPreviewPanelShown();
    }

    public void OnCctvChannelMapElementPreviewPanelBeforeHiding()
    {
        EventsHandler?.OnCctvChannelMapElementPreviewPanelBeforeHiding();
    }

    /// <summary>
    /// Awaits EventsHandler's hiding work. With no handler set, the method completes at once.
    /// </summary>
    public async Task OnCctvChannelMapElementPreviewPanelHiding()
    {
        if (EventsHandler != null)
        {
            await EventsHandler.OnCctvChannelMapElementPreviewPanelHiding();
        }
    }

    /// <param name="functionCode"></param>
    public void OnExecuteSilentRemoteCommand(int functionCode)
    {
        EventsHandler?.OnExecuteSilentRemoteCommand(functionCode);
    }

    public void OnNoteShow()
    {
        EventsHandler?.OnNoteShow();
    }

    public void OnNoteAdd()
    {
        EventsHandler?.OnNoteAdd();
    }

    public void OnNoteEdit()
    {
        EventsHandler?.OnNoteEdit();
    }

    public void OnNoteDelete()
    {
        EventsHandler?.OnNoteDelete();
    }
    #endregion

    #region Map Text
    /// <summary>
    /// The text setters in this region are write-only. Each one pushes a caption straight into a
    /// dock panel, a toolbar item or the map control and keeps no copy.
    /// </summary>
    public string GroupMapListText { set => mapsPanel.Text = value; }

    public string GroupMapNotesText { set => notesPanel.Text = value; }

    public string BtnBackText { set => _backMapBtn.Caption = value; }

    public string BtnForwardText { set => _forwardMapBtn.Caption = value; }

    public string FilterItemText { set => _filterBarEditItem.Caption = value; }

    public string MiniMapItemText { set => _minimapSettingsBarEditItem.Caption = value; }

    /// <summary>
    /// GetToolTipMessage returns this text for maps deleted by another user, so it must be set
    /// before such tooltips appear.
    /// </summary>
    public string ToolTipObjectMapDeletedByOtherText { get; set; }

    public string NoMapsMessageText { get; set; }

    #region Texts for PopUp Elements for map Object

    /// <summary>
    /// Popup menu captions go straight into the map control's menu item texts.
    /// </summary>
    public string PopupMenuItemExecuteRemoteCommandText
    { set => _mapControl.MenuItemExecuteRemoteCommandText = value; }

    public string PopupMenuItemExecuteCompositeCommandText
    { set => _mapControl.MenuItemExecuteCompositeCommandText = value; }

    public string PopupMenuItemExecuteDefaultRemoteCommandText
    { set => _mapControl.MenuItemExecuteDefaultRemoteCommandText = value; }

    public string PopupMenuItemShowEventLogText
    { set => _mapControl.MenuItemShowEventLogText = value; }

    public string PopupMenuItemShowCctvPreviewFoObjectText
    { set => _mapControl.MenuItemShowCctvPreviewText = value; }

    public string PopupMenuItemChannelPreviewText
    { set => _mapControl.MenuItemChannelPreviewText = value; }

    public string PopupMenuItemChannelPreviewOnCctvMonitorText
    { set => _mapControl.MenuItemChannelPreviewOnCctvMonitorText = value; }

    public string PopupMenuItemConfirmAlarmText
    { set => _mapControl.MenuItemConfirmAlarmText = value; }

    /// <summary>
    /// One value feeds two captions: the map control's ShowAlarms and ShowAssociatedItemsAlarms
    /// menu items.
    /// </summary>
    public string PopupMenuItemShowAlarmsText
    { set => _mapControl.MenuItemShowAlarmsText = _mapControl.MenuItemShowAssociatedItemsAlarmsText = value; }

    public string PopupMenuItemArmAlarmSystemZoneText
    { set => _mapControl.MenuItemArmAlarmSystemZoneText = value; }

    public string PopupMenuItemDisarmAlarmSystemZoneText
    { set => _mapControl.MenuItemDisarmAlarmSystemZoneText = value; }

    public string PopupMenuItemClearAlarmSystemZoneAlarmText
    { set => _mapControl.MenuItemClearAlarmSystemZoneAlarmText = value; }

    public string PopupMenuItemBlockAlarmSystemInputText
    { set => _mapControl.MenuItemBlockAlarmSystemInputText = value; }

    public string PopupMenuItemUnBlockAlarmSystemInputText
    { set => _mapControl.MenuItemUnBlockAlarmSystemInputText = value; }

    public string PopupMenuItemTurnOnAlarmSystemOutputText
    { set => _mapControl.MenuItemTurnOnAlarmSystemOutputText = value; }

    public string PopupMenuItemTurnOffAlarmSystemOutputText
    { set => _mapControl.MenuItemTurnOffAlarmSystemOutputText = value; }

    public string PopupMenuItemShowUsersInsideAttendanceZoneText
    { set => _mapControl.MenuItemShowUsersInsideAttendanceZoneText = value; }

    public string PopupMenuItemNoteShowCaption { set => _mapControl.MenuItemNoteShowCaption = value; }

    public string PopupMenuItemNoteAddCaption { set => _mapControl.MenuItemNoteAddCaption = value; }

    public string PopupMenuItemNoteEditCaption { set => _mapControl.MenuItemNoteEditCaption = value; }

    public string PopupMenuItemNoteDeleteCaption { set => _mapControl.MenuItemNoteDeleteCaption = value; }

    public string PopupMenuItemProceedToMapText
    { set => _mapControl.MenuItemProceedToMapCaption = value; }

    public string PopupMenuItemCommandsCaption
    { set => _mapControl.MenuItemCommandsCaption = value; }

    public string PopupMenuItemShowAccessDoorLogCaption
    { set => _mapControl.MenuItemShowAccessDoorLogCaption = value; }

    #endregion

    #region Texts for Map Element Dialogs

    /// <summary>
    /// These dialog captions are stored here and handed to SelectTimeForm through the
    /// ISelectTimeFormOwner properties.
    /// </summary>
    public string SelectOpenTimedDelayValueFormCaption { get; set; }

    public string SelectOpenTimedDelayValueLabelTimeCaption { get; set; }

    public string SelectOpenTimedDelayValueButtonApplyText { get; set; }

    public string SelectOpenTimedDelayValueButtonCancelText { get; set; }

    #endregion

    #region Texts For Pointer,Area And Background elements

    /// <summary>
    /// The state item lists and state texts below are assigned straight to properties of the same
    /// name on the map control.
    /// </summary>
    public IList<ListItem> DoorOpenStateItems
    {
        set => _mapControl.DoorOpenStateItems = value;
    }

    public IList<ListItem> DoorLockModeItems
    {
        set => _mapControl.DoorLockModeItems = value;
    }

    public IList<ListItem> AlarmZoneStateItems
    {
        set => _mapControl.AlarmZoneStateItems = value;
    }

    public IList<ListItem> AutomationPointStateItems
    {
        set => _mapControl.AutomationPointStateItems = value;
    }

    public IList<ListItem> HotelRoomStateItems
    {
        set => _mapControl.HotelRoomStateItems = value;
    }


    public IList<ListItem> FireProtectionSystemObjectStateItems
    {
        set => _mapControl.FireProtectionSystemObjectStateItems = value;
    }

    /// <summary>
    /// This property is readable too, because FillMapElements reads it when marking deleted
    /// elements.
    /// </summary>
    public string ElementDeletedText
    {
        get => _mapControl.ElementDeletedText;
        set => _mapControl.ElementDeletedText = value;
    }

    public string DoorOpenStateText
    { set => _mapControl.DoorOpenStateText = value; }

    public string DoorLockModeText
    { set => _mapControl.DoorLockModeText = value; }

    public string AlarmZoneArmingStateText
    { set => _mapControl.AlarmZoneArmingStateText = value; }

    public string StateText
    { set => _mapControl.StateText = value; }

    public string AutomationPointSwitchingStateText
    { set => _mapControl.AutomationPointSwitchingStateText = value; }

    public string HotelRoomStateDoNotDisturbText
    {
        set => _mapControl.HotelRoomStateDoNotDisturbText = value;
    }

    public string HotelRoomStateCallAssistanceText
    {
        set => _mapControl.HotelRoomStateCallAssistanceText = value;
    }

    public string HotelRoomStateMakeUpRoomText
    {
        set => _mapControl.HotelRoomStateMakeUpRoomText = value;
    }

    public string HotelRoomStateCallServiceText
    {
        set => _mapControl.HotelRoomStateCallServiceText = value;
    }

    public string HotelRoomStateCheckedInText
    {
        set => _mapControl.HotelRoomStateCheckedInText = value;
    }

    public string HotelRoomStateCafeteriaText
    {
        set => _mapControl.HotelRoomStateCafeteriaText = value;
    }

    public string HotelRoomStateLuggageText
    {
        set => _mapControl.HotelRoomStateLuggageText = value;
    }

    public string AlarmText
    { set => _mapControl.AlarmText = value; }

    public string AlarmSystemZoneArmStateText
    { set => _mapControl.AlarmSystemZoneArmStateText = value; }

    public string AlarmSystemZoneAlarmStateText
    { set => _mapControl.AlarmSystemZoneAlarmStateText = value; }

    public string AlarmSystemZoneAlarmMemoryStateText
    {
        set => _mapControl.AlarmSystemZoneAlarmMemoryStateText = value;
    }

    public string AlarmSystemZoneExitTimeStateDescription
    {
        set => _mapControl.AlarmSystemZoneExitTimeStateDescription = value;
    }

    public string AlarmSystemInputViolationStateText
    {
        set => _mapControl.AlarmSystemInputViolationStateText = value;
    }

    public string AlarmSystemInputTamperStateText
    {
        set => _mapControl.AlarmSystemInputTamperStateText = value;
    }

    public string AlarmSystemInputAlarmStateText
    {
        set => _mapControl.AlarmSystemInputAlarmStateText = value;
    }

    public string AlarmSystemInputTamperAlarmStateText
    {
        set => _mapControl.AlarmSystemInputTamperAlarmStateText = value;
    }

    public string AlarmSystemInputAlarmMemoryStateText
    {
        set => _mapControl.AlarmSystemInputAlarmMemoryStateText = value;
    }

    public string AlarmSystemInputTamperMemoryStateText
    {
        set => _mapControl.AlarmSystemInputTamperMemoryStateText = value;
    }

    public string AlarmSystemInputBlockStateText
    {
        set => _mapControl.AlarmSystemInputBlockStateText = value;
    }

    public string AlarmSystemInputFaultStateText
    {
        set => _mapControl.AlarmSystemInputFaultStateText = value;
    }

    public string AlarmSystemInputMaskedStateText
    {
        set => _mapControl.AlarmSystemInputMaskedStateText = value;
    }

    public string AlarmSystemInputMaskedMemoryStateText
    {
        set => _mapControl.AlarmSystemInputMaskedMemoryStateText = value;
    }

    public string AlarmSystemOutputActiveStateText
    {
        set => _mapControl.AlarmSystemOutputActiveStateText = value;
    }

    public string FireProtectionSystemObjectStateNormalText
    {
        set => _mapControl.FireProtectionSystemObjectStateNormalText = value;
    }

    public string FireProtectionSystemObjectStateAlarmText
    {
        set => _mapControl.FireProtectionSystemObjectStateAlarmText = value;
    }

    public string FireProtectionSystemObjectStateBlockedText
    {
        set => _mapControl.FireProtectionSystemObjectStateBlockedText = value;
    }

    public string FireProtectionSystemObjectStateErrorText
    {
        set => _mapControl.FireProtectionSystemObjectStateErrorText = value;
    }

    public string FireProtectionSystemObjectStateUnknownText
    {
        set => _mapControl.FireProtectionSystemObjectStateUnknownText = value;
    }

    public string FireProtectionSystemObjectStateTestText
    {
        set => _mapControl.FireProtectionSystemObjectStateTestText = value;
    }

    public string FireProtectionSystemObjectStateActivatedText
    {
        set => _mapControl.FireProtectionSystemObjectStateActivatedText = value;
    }

    public string FireProtectionSystemObjectStateAlarmVerificationText
    {
        set => _mapControl.FireProtectionSystemObjectStateAlarmVerificationText = value;
    }

    public string FireProtectionSystemObjectStateBypassedText
    {
        set => _mapControl.FireProtectionSystemObjectStateBypassedText = value;
    }

    public string FireProtectionSystemObjectStateTroubleText
    {
        set => _mapControl.FireProtectionSystemObjectStateTroubleText = value;
    }
    #endregion
    #endregion

    #endregion

    #region View Life Cycle

    public override void DisposeView()
    {
        // Unsubscribes CommandExecute and MapElementRightClicked, disposes the map control and
        // sets the field to null. After this, the methods that use null-conditional calls on
        // _mapControl do nothing, and the others must not be called.
        if (_mapControl != null)
        {
            _mapControl.CommandExecute -= MapControlCommandExecute;
            _mapControl.MapElementRightClicked -= MapControlMapElementRightClicked;
            _mapControl.Dispose();
            _mapControl = null;
        }

        // _objectMaps is null when FillMaps never ran, so the null-conditional call is needed
        // here.
        _objectMaps?.Clear();
        mapsTreeList.CustomUnboundColumnData -= MapsTreeViewCustomUnboundColumnData;
        this.FreeControlObjects();
        base.DisposeView();
    }

    #endregion

    #region ISelectTimeFormOwner Members

    /// <summary>
    /// These four properties supply SelectTimeForm's caption and button texts from the
    /// SelectOpenTimedDelay properties that the caller sets.
    /// </summary>
    public string SelectTimeFormCaption => SelectOpenTimedDelayValueFormCaption;

    public string SelectTimeLabelTime => SelectOpenTimedDelayValueLabelTimeCaption;

    public string SelectTimedButtonApplyText => SelectOpenTimedDelayValueButtonApplyText;

    public string SelectButtonCancelText => SelectOpenTimedDelayValueButtonCancelText;

    #endregion

    #region Component Designer generated code

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private System.Windows.Forms.ImageList imageList1;
    private DevExpress.Utils.ToolTipController toolTipController;
    /// <summary>
    /// Map control that holds the map, its layers, context menus, alarms and notes. Most public
    /// members of this view forward to it.
    /// </summary>
    private Dratara.Presentation.Components.Map.MapMonitorControl _mapControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private Dratara.Presentation.WindowsForms.StandardView.Core.DetailControlToolbar detailControlToolbar1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraBars.Docking.DockManager dockManager1;
    private DevExpress.XtraBars.Docking.DockPanel mapsPanel;
    private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
    /// <summary>
    /// Tree of maps bound to _objectMaps. columnName shows the formatted name, columnNotification
    /// is unbound, and columnState and columnID carry State and ID for styling and lookups.
    /// </summary>
    private DevExpress.XtraTreeList.TreeList mapsTreeList;
    private DevExpress.XtraTreeList.Columns.TreeListColumn columnName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn columnNotification;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
    /// <summary>
    /// Hidden column that the style rule added in the Load handler compares against.
    /// </summary>
    private DevExpress.XtraTreeList.Columns.TreeListColumn columnState;
    /// <summary>
    /// Hidden column through which the focus handler reads the IDs of the old and new nodes.
    /// </summary>
    private DevExpress.XtraTreeList.Columns.TreeListColumn columnID;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
    private System.Drawing.Printing.PrintDocument printDocument1;
    private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
    /// <summary>
    /// Right-hand panel, auto-hidden by default, holding objectMapNoteListView.
    /// </summary>
    private DevExpress.XtraBars.Docking.DockPanel notesPanel;
    private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
    private ObjectMapNoteListView objectMapNoteListView;
    private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Disposes the components created on this container, which are the image list, the tooltip
        // controller and the dock manager.
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Designer Code
    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectMapMonitoringView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._mapControl = new Dratara.Presentation.Components.Map.MapMonitorControl();
            this.detailControlToolbar1 = new Dratara.Presentation.WindowsForms.StandardView.Core.DetailControlToolbar();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.notesPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.objectMapNoteListView = new Dratara.Racs.Presentation.WindowsForms.Views.ObjectMapNoteListView();
            this.mapsPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.mapsTreeList = new DevExpress.XtraTreeList.TreeList();
            this.columnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.columnNotification = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.columnState = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.notesPanel.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            this.mapsPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapsTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            this.SuspendLayout();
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
            this.lblError.Location = new System.Drawing.Point(275, 0);
            this.lblError.Size = new System.Drawing.Size(1059, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this._mapControl);
            this.layoutControl1.Controls.Add(this.detailControlToolbar1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(275, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(549, 500, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1059, 691);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _mapControl
            // 
            this._mapControl.AccessControlAnimationItemsStorage = null;
            this._mapControl.AccessControlAreasStorage = null;
            this._mapControl.AccessControlItemsStorage = null;
            this._mapControl.AlarmSystemObjectAnimationItemsStorage = null;
            this._mapControl.AlarmSystemObjectAreasStorage = null;
            this._mapControl.AlarmSystemObjectItemStorage = null;
            this._mapControl.AutomationObjectAnimationItemsStorage = null;
            this._mapControl.AutomationObjectItemStorage = null;
            this._mapControl.CctvObjectItemStorage = null;
            this.controlIdExtender.SetControlId(this._mapControl, null);
            this._mapControl.FireProtectionSystemAnimationItemsStorage = null;
            this._mapControl.FireProtectionSystemAreasStorage = null;
            this._mapControl.FireProtectionSystemItemsStorage = null;
            this._mapControl.Location = new System.Drawing.Point(3, 36);
            this._mapControl.MapsObjectAnimationItemsStorage = null;
            this._mapControl.MapsObjectItemsStorage = null;
            this._mapControl.MapsObjectsAreasStorage = null;
            this._mapControl.Name = "_mapControl";
            this._mapControl.NotesMapItemStorage = null;
            this._mapControl.Size = new System.Drawing.Size(1053, 652);
            this._mapControl.TabIndex = 8;
            // 
            // detailControlToolbar1
            // 
            this.controlIdExtender.SetControlId(this.detailControlToolbar1, null);
            this.detailControlToolbar1.DeleteButtonCaption = "Delete";
            this.detailControlToolbar1.DeleteButtonGlyph = null;
            this.detailControlToolbar1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar1.EditButtonCaption = "Edit";
            this.detailControlToolbar1.EditButtonGlyph = null;
            this.detailControlToolbar1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar1.HelpButtonCaption = System.String.Empty;
            this.detailControlToolbar1.HelpButtonGlyph = null;
            this.detailControlToolbar1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.detailControlToolbar1.Location = new System.Drawing.Point(3, 3);
            this.detailControlToolbar1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.detailControlToolbar1.MinimumSize = new System.Drawing.Size(0, 27);
            this.detailControlToolbar1.Name = "detailControlToolbar1";
            this.detailControlToolbar1.PrintButtonGlyph = null;
            this.detailControlToolbar1.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar1.RefreshButtonCaption = "Refresh";
            this.detailControlToolbar1.RefreshButtonGlyph = null;
            this.detailControlToolbar1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar1.ReportButtonCaption = "Report";
            this.detailControlToolbar1.Size = new System.Drawing.Size(1053, 27);
            this.detailControlToolbar1.TabIndex = 7;
            this.detailControlToolbar1.HelpButtonClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DetailControlToolbar1HelpButtonClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1059, 691);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.detailControlToolbar1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1059, 33);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._mapControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1059, 658);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "high.gif");
            // 
            // toolTipController
            // 
            this.toolTipController.Rounded = true;
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipControllerGetActiveObjectInfo);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHiddenPanelShowMode = DevExpress.XtraBars.Docking.AutoHiddenPanelShowMode.MouseHover;
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.AutoHideSpeed = 5;
            this.dockManager1.DockingOptions.HidePanelsImmediately = DevExpress.XtraBars.Docking.Helpers.HidePanelsImmediatelyMode.FloatingWindows;
            this.dockManager1.DockModeVS2005FadeFramesCount = 150;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.mapsPanel});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            this.dockManager1.ValidateDockPanelOnDeactivate = false;
            this.dockManager1.ValidateFloatFormChildrenOnDeactivate = false;
            this.dockManager1.ValidateFormChildrenOnDeactivate = false;
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.controlIdExtender.SetControlId(this.hideContainerRight, null);
            this.hideContainerRight.Controls.Add(this.notesPanel);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(1334, 0);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(37, 711);
            // 
            // notesPanel
            // 
            this.controlIdExtender.SetControlId(this.notesPanel, null);
            this.notesPanel.Controls.Add(this.controlContainer1);
            this.notesPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.notesPanel.FloatVertical = true;
            this.notesPanel.ID = new System.Guid("114240fd-f262-4754-acc2-8434d802d79e");
            this.notesPanel.Location = new System.Drawing.Point(989, 0);
            this.notesPanel.Name = "notesPanel";
            this.notesPanel.Options.ShowCloseButton = false;
            this.notesPanel.Options.ShowMaximizeButton = false;
            this.notesPanel.OriginalSize = new System.Drawing.Size(361, 656);
            this.notesPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.notesPanel.SavedIndex = 0;
            this.notesPanel.Size = new System.Drawing.Size(361, 711);
            this.notesPanel.Text = "notes";
            this.notesPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainer1
            // 
            this.controlIdExtender.SetControlId(this.controlContainer1, null);
            this.controlContainer1.Controls.Add(this.objectMapNoteListView);
            this.controlContainer1.Location = new System.Drawing.Point(4, 26);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(354, 682);
            this.controlContainer1.TabIndex = 0;
            // 
            // objectMapNoteListView
            // 
            this.objectMapNoteListView.AddButtonCaption = "Add";
            this.objectMapNoteListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.objectMapNoteListView.Caption = null;
            this.controlIdExtender.SetControlId(this.objectMapNoteListView, null);
            this.objectMapNoteListView.CustomizeColumnsText = null;
            this.objectMapNoteListView.DeleteButtonCaption = "Delete";
            this.objectMapNoteListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.objectMapNoteListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectMapNoteListView.EditButtonCaption = "Edit";
            this.objectMapNoteListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.objectMapNoteListView.EventsHandler = null;
            this.objectMapNoteListView.GridColumnDescriptionCaption = null;
            this.objectMapNoteListView.GridColumnNameCaption = null;
            this.objectMapNoteListView.HelpButtonCaption = "Help";
            this.objectMapNoteListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.objectMapNoteListView.Identifier = null;
            this.objectMapNoteListView.Image = null;
            this.objectMapNoteListView.Location = new System.Drawing.Point(0, 0);
            this.objectMapNoteListView.Name = "objectMapNoteListView";
            this.objectMapNoteListView.ObjectCode = ((short)(0));
            this.objectMapNoteListView.RefreshButtonCaption = "Refresh";
            this.objectMapNoteListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.objectMapNoteListView.ReportButtonCaption = "Report";
            this.objectMapNoteListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.objectMapNoteListView.SearchText = null;
            this.objectMapNoteListView.SelecedObjectName = null;
            this.objectMapNoteListView.SelectAllButtonCaption = "Select All";
            this.objectMapNoteListView.SelectAllButtonEnabled = true;
            this.objectMapNoteListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.objectMapNoteListView.SelectedObjectChildViewType = null;
            this.objectMapNoteListView.SelectedObjectId = 0;
            this.objectMapNoteListView.Size = new System.Drawing.Size(354, 682);
            this.objectMapNoteListView.SvgImage = null;
            this.objectMapNoteListView.TabIndex = 0;
            this.objectMapNoteListView.ToolTipObjectDeletedText = null;
            this.objectMapNoteListView.ToolTipSynchronizationErrorText = null;
            this.objectMapNoteListView.ToolTipSynchronizationNotExecutedText = null;
            this.objectMapNoteListView.ToolTipSynchronizationSuccessText = null;
            // 
            // mapsPanel
            // 
            this.controlIdExtender.SetControlId(this.mapsPanel, null);
            this.mapsPanel.Controls.Add(this.dockPanel1_Container);
            this.mapsPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.mapsPanel.ID = new System.Guid("2be439e5-a4ce-49d8-b368-ed8c9a0fb5c4");
            this.mapsPanel.Location = new System.Drawing.Point(0, 0);
            this.mapsPanel.Name = "mapsPanel";
            this.mapsPanel.Options.ShowCloseButton = false;
            this.mapsPanel.Options.ShowMaximizeButton = false;
            this.mapsPanel.OriginalSize = new System.Drawing.Size(275, 200);
            this.mapsPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.mapsPanel.SavedIndex = 0;
            this.mapsPanel.Size = new System.Drawing.Size(275, 711);
            this.mapsPanel.Text = "maps";
            // 
            // dockPanel1_Container
            // 
            this.controlIdExtender.SetControlId(this.dockPanel1_Container, null);
            this.dockPanel1_Container.Controls.Add(this.mapsTreeList);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 38);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(268, 670);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // mapsTreeList
            // 
            this.mapsTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.columnName,
            this.columnNotification,
            this.columnState,
            this.columnID});
            this.controlIdExtender.SetControlId(this.mapsTreeList, null);
            this.mapsTreeList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.mapsTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapsTreeList.Location = new System.Drawing.Point(0, 0);
            this.mapsTreeList.Name = "mapsTreeList";
            this.mapsTreeList.OptionsCustomization.AllowColumnMoving = false;
            this.mapsTreeList.OptionsCustomization.AllowColumnResizing = false;
            this.mapsTreeList.OptionsCustomization.AllowQuickHideColumns = false;
            this.mapsTreeList.OptionsMenu.EnableColumnMenu = false;
            this.mapsTreeList.OptionsMenu.EnableNodeMenu = false;
            this.mapsTreeList.OptionsMenu.ShowExpandCollapseItems = false;
            this.mapsTreeList.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.mapsTreeList.OptionsView.ShowColumns = false;
            this.mapsTreeList.OptionsView.ShowHorzLines = false;
            this.mapsTreeList.OptionsView.ShowIndicator = false;
            this.mapsTreeList.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
            this.mapsTreeList.OptionsView.ShowVertLines = false;
            this.mapsTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemHypertextLabel1});
            this.mapsTreeList.Size = new System.Drawing.Size(268, 670);
            this.mapsTreeList.TabIndex = 9;
            // 
            // columnName
            // 
            this.columnName.Caption = "columnName";
            this.columnName.ColumnEdit = this.repositoryItemHypertextLabel1;
            this.columnName.FieldName = "HtmlFormattedNameWithAlarmsCount";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowEdit = false;
            this.columnName.OptionsColumn.AllowFocus = false;
            this.columnName.Visible = true;
            this.columnName.VisibleIndex = 0;
            this.columnName.Width = 246;
            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // columnNotification
            // 
            this.columnNotification.AppearanceCell.Options.UseImage = true;
            this.columnNotification.AppearanceCell.Options.UseTextOptions = true;
            this.columnNotification.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnNotification.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.columnNotification.Caption = "columnNotification";
            this.columnNotification.ColumnEdit = this.repositoryItemPictureEdit1;
            this.columnNotification.FieldName = "Notification";
            this.columnNotification.MaxWidth = 20;
            this.columnNotification.Name = "columnNotification";
            this.columnNotification.OptionsColumn.AllowEdit = false;
            this.columnNotification.OptionsColumn.AllowFocus = false;
            this.columnNotification.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Object;
            this.columnNotification.Visible = true;
            this.columnNotification.VisibleIndex = 1;
            this.columnNotification.Width = 20;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.repositoryItemPictureEdit1.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // columnState
            // 
            this.columnState.Caption = "columnState";
            this.columnState.FieldName = "State";
            this.columnState.Name = "columnState";
            // 
            // columnID
            // 
            this.columnID.Caption = "treeListColumn1";
            this.columnID.FieldName = "ID";
            this.columnID.Name = "columnID";
            this.columnID.OptionsColumn.AllowEdit = false;
            this.columnID.OptionsColumn.AllowFocus = false;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.LargeImages = this.imageList1;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList1;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // ObjectMapMonitoringView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.mapsPanel);
            this.Controls.Add(this.hideContainerRight);
            this.DoubleBuffered = true;
            this.Name = "ObjectMapMonitoringView";
            this.Size = new System.Drawing.Size(1371, 711);
            this.Load += new System.EventHandler(this.ObjectMapMonitoringViewLoad);
            this.Controls.SetChildIndex(this.hideContainerRight, 0);
            this.Controls.SetChildIndex(this.mapsPanel, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.notesPanel.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.mapsPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mapsTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

    #endregion
}
