/*
 * Shows security-system objects on a DevExpress map as pointer, area and animation layers, plus a
 * layer of note callouts, and relays user actions to the hosting view. The host calls
 * InitializeItemLayers to create storages and layers, FillElements to sort incoming items into
 * them by object type, and InitializeBackingLayer to load the background. FillElements also fills
 * _allMapElements, the list that every state-update, alarm, note and navigation method searches by
 * object type, id, tag and element type. Mouse handlers raise events, the host answers with a
 * ShowContextMenuFor method, and chosen commands come back through CommandExecute.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Helpers;
using DevExpress.XtraMap;
using DevExpress.XtraReports.Native.Layout;
using DevExpress.XtraSplashScreen;
using NLog;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.ToolTips;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Common.Enums;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Besides layers and storages, the control keeps a few pieces of selection state
    /// (_selectedMapElement, _currentHoveredElement, the floating and highlighted note) that
    /// several handlers read and reset. Most public methods expect InitializeItemLayers and
    /// FillElements to have run first, because the storages and _allMapElements are only filled
    /// there.
    /// </summary>
    public class MapMonitorControl : XtraUserControl
    {
        #region PublicProperties

        /// <summary>
        /// Holds NoteMapElement callouts: one per always-visible note plus the single floating
        /// callout added by FillElements. InitializeMapItemStorages replaces it with a new
        /// instance, so a storage assigned from outside is dropped when the layers are built.
        /// </summary>
        public MapItemStorage NotesMapItemStorage { get; set; }

        /// <summary>
        /// Pointer elements for access points, doors, hotel rooms, attendance zones and active
        /// access points, filled by FillElements.
        /// </summary>
        public MapItemStorage AccessControlItemsStorage { get; set; }

        /// <summary>
        /// Animation target handed to access-control elements through GetAnimationStorage;
        /// OnMapDataLoaded adds two invisible corner dots to it on non-geographic maps.
        /// </summary>
        public MapItemStorage AccessControlAnimationItemsStorage { get; set; }

        /// <summary>
        /// Area elements of the same access-control object types as the pointer storage above.
        /// </summary>
        public MapItemStorage AccessControlAreasStorage { get; set; }

        public MapItemStorage AutomationObjectItemStorage { get; set; }

        public MapItemStorage AutomationObjectAnimationItemsStorage { get; set; }

        /// <summary>
        /// CCTV channel pointers; GetAnimationStorage returns null for this type, so there is no
        /// separate CCTV animation storage, and corner dots go straight into this one.
        /// </summary>
        public MapItemStorage CctvObjectItemStorage { get; set; }

        public MapItemStorage AlarmSystemObjectItemStorage { get; set; }

        public MapItemStorage AlarmSystemObjectAnimationItemsStorage { get; set; }

        public MapItemStorage AlarmSystemObjectAreasStorage { get; set; }

        public MapItemStorage FireProtectionSystemItemsStorage { get; set; }

        public MapItemStorage FireProtectionSystemAnimationItemsStorage { get; set; }

        public MapItemStorage FireProtectionSystemAreasStorage { get; set; }

        /// <summary>
        /// Pointers of type Map and composite-command pointers, which FillElements groups together.
        /// </summary>
        public MapItemStorage MapsObjectItemsStorage { get; set; }

        public MapItemStorage MapsObjectAnimationItemsStorage { get; set; }

        /// <summary>
        /// Only Map-type area elements; composite commands are never routed to an area storage.
        /// </summary>
        public MapItemStorage MapsObjectsAreasStorage { get; set; }

        #endregion

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Occurs when mouse is over one of the map elements and right mouse button was clicked on it
        /// </summary>
        public event EventHandler<System.Windows.Forms.MouseEventArgs> MapElementRightClicked;

        /// <summary>
        /// Occurs when mouse double click over one of the map elements  
        /// </summary>
        public event EventHandler<EventArgs> MapElementDoubleClicked;

        /// <summary>
        /// On show preview panel
        /// </summary>
        public event EventHandler CctvChannelMapElementPreviewPanelShown;

        /// <summary>
        /// Before preview panel hiding
        /// </summary>
        public event EventHandler CctvChannelMapElementPreviewPanelBeforeHiding;

        /// <summary>
        /// On preview panel hiding
        /// </summary>
        public event EventHandler CctvChannelMapElementPreviewPanelHiding;
        
        /// <summary>
        /// On changed zoom level
        /// </summary>
        public event EventHandler<DesignMapZoomChangedEventArgs> MapZoomChanged;

        /// <summary>
        /// When user execute some command in context menu on the map
        /// </summary>
        public event EventHandler<MapElementCommandExecuteEventArgs> CommandExecute;

        /// <summary>
        /// Occurs when Map Data loaded
        /// </summary>
        public event EventHandler<EventArgs> MapDataLoaded;

        /// <summary>
        /// The five vector animation layers, recorded at the end of InitializeItemLayers and passed
        /// to ZoomAsync in GoTo. ClearSelectedMap empties it, so calling InitializeItemLayers again
        /// after a clear does not leave stale layers in it.
        /// </summary>
        private readonly List<VectorItemsLayer> _animationLayers = new List<VectorItemsLayer>();

        /// <summary>
        /// Flat list of every item given to FillElements, replaced as a whole on each fill. All
        /// lookups use FirstOrDefault, so when several elements share type, id and element type,
        /// the first one in the original order wins.
        /// </summary>
        private IList<IMapElement> _allMapElements = new List<IMapElement>();

        /// <summary>
        /// Passed to each tooltip control's constructor and read by MarkAsDeleted calls; the
        /// set-only properties below write their texts and lists into it.
        /// </summary>
        private readonly MapLocalizationTool _mapLocalizationTool = new MapLocalizationTool();

        /// <summary>
        /// Initial and maximum count of 1: at most one CCTV preview request gets past
        /// WaitForPreviousChannelCloseAsync until the flyout's Hidden handler releases it.
        /// Releasing while the count is already 1 throws SemaphoreFullException, so each Release
        /// must follow a completed wait.
        /// </summary>
        private readonly SemaphoreSlim _cctvChannelPreviewPlayingSemaphoreSlim = new SemaphoreSlim(1, 1);

        #region Elements

        /// <summary>
        /// Pointer element whose note is currently shown in the floating callout; HideNote uses it
        /// to reset Note.CurrentlyVisible. It is set in ShowNoteForPointerMapElement and compared
        /// in UpdateExistingNote and RemoveNote.
        /// </summary>
        private PointerMapElement _currentFloatingNoteMapElement = null;

        /// <summary>
        /// Either a stored always-visible callout highlighted by HighlightNote or the floating
        /// callout; UnHighlightNote turns its mark icon off and clears the layer selection.
        /// </summary>
        private NoteMapElement _currentHighlightedNoteMapElement;

        /// <summary>
        /// Element last resolved under the mouse by the tooltip handler. A repeat hover over the
        /// same element returns early, and the position helpers read its corners.
        /// </summary>
        private PointerMapElement _currentHoveredElement;

        private PointerItemsLayer _mapNotesLayer;

        /// <summary>
        /// Replaced by a fresh instance in FillElements, which is the one added to
        /// NotesMapItemStorage; this initial instance only keeps early calls from hitting null.
        /// </summary>
        private NoteMapElement _floatingNoteCallout = new NoteMapElement();

        private PointerItemsLayer _accessControlSystemPointerObjectLayer;

        private VectorItemsLayer _accessControlSystemAnimationLayer;

        private AreaItemsLayer _accessControlSystemAreasLayer;

        private PointerItemsLayer _automationObjectsItemsLayer;

        private VectorItemsLayer _automationObjectsAnimationLayer;

        private PointerItemsLayer _cctvDeviceItemsLayer;

        private PointerItemsLayer _alarmSystemObjectItemsLayer;

        private VectorItemsLayer _alarmSystemObjectAnimationLayer;

        private AreaItemsLayer _alarmSystemObjectAreasLayer;

        private PointerItemsLayer _fireProtectionSystemObjectItemsLayer;

        private VectorItemsLayer _fireProtectionSystemObjectAnimationLayer;

        private AreaItemsLayer _fireProtectionSystemAreasLayer;

        private PointerItemsLayer _mapItemsLayer;

        private VectorItemsLayer _mapItemsAnimationLayer;

        private AreaItemsLayer _mapAreasLayer;

        #endregion

        /// <summary>
        /// Menu most recently built by a ShowContextMenuFor method.
        /// </summary>
        private PopupMenu _contextMenu;

        /// <summary>
        /// Set by a right mouse-down, a left double-click, a left click on a CCTV channel and GoTo;
        /// a right mouse-down over empty space sets it to null. ShowCommonContextMenu,
        /// MarkSelectedElementAsDeleted and ShowNoteForSelectedElement act on it.
        /// </summary>
        private IMapElement _selectedMapElement;

        /// <summary>
        /// The last clicked map item
        /// </summary>
        public IMapElement CurrentMapElement
        {
            get { return _selectedMapElement; }
        }

        /// <summary>
        /// Built in the constructor around mapControl; the MenuItem caption setters write straight
        /// into it, and its CommandExecute is relayed outward.
        /// </summary>
        private readonly ContextMenuCreator _contextMenuCreator;

        /// <summary>
        /// Handle from ShowOverlayForm, used by CloseOverlayForm; it is kept after closing.
        /// </summary>
        private IOverlaySplashScreenHandle _activeOverlayFormHandle;

        /// <summary>
        /// Beak flyout that hosts the CCTV channel preview; its Shown, Hiding and Hidden events
        /// drive the preview events and the semaphore.
        /// </summary>
        private CctvChannelPreviewToolTipFlyoutControl _cctvChannelPreviewFlyoutControl;

        #region ToolTipControls
        /// <summary>
        /// Each tooltip control is created once in CreateToolTipControls and refilled by
        /// GetTooltipActiveObjectInfo on each new hover, instead of being built per tooltip.
        /// </summary>
        private AccessDoorToolTipControl _accessDoorTooTipControl;
        private AlarmSystemInputToolTipControl _alarmSystemInputToolTipControl;
        private AlarmSystemOutputToolTipControl _alarmSystemOutputToolTipControl;
        private AlarmSystemZoneToolTipControl _alarmSystemZoneToolTipControl;
        private AlarmZoneToolTipControl _alarmZoneToolTipControl;
        private AutomationPointToolTipControl _automationPointToolTipControl;
        private FireProtectionSystemObjectToolTipControl _fireProtectionSystemObjectToolTipControl;
        private FireProtectionSystemVirtualTerminalToolTipControl _fireProtectionSystemVirtualTerminalToolTipControl;
        private HotelToolTipControl _hotelToolTipControl;
        private NameToolTipControl _nameToolTipControl;
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Public so the host can reach the map directly; the Map property exposes the same
        /// instance typed as MapControl.
        /// </summary>
        public DrataraMapControl mapControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        #endregion

        /// <summary>
        /// The caption properties are set-only and each forwards its value straight to the matching
        /// caption on _contextMenuCreator.
        /// </summary>
        public string MenuItemExecuteRemoteCommandText { set { _contextMenuCreator.MenuItemExecuteRemoteCommandCaption = value; } }
        public string MenuItemExecuteCompositeCommandText { set { _contextMenuCreator.MenuItemExecuteCompositeCommandCaption = value; } }
        public string MenuItemExecuteDefaultRemoteCommandText { set { _contextMenuCreator.MenuItemExecuteDefaultRemoteCommandCaption = value; } }
        public string MenuItemShowEventLogText { set { _contextMenuCreator.MenuItemShowEventLogCaption = value; } }
        public string MenuItemShowCctvPreviewText { set { _contextMenuCreator.MenuItemShowCctvPreviewCaption = value; } }
        public string MenuItemChannelPreviewText { set { _contextMenuCreator.MenuItemChannelPreviewCaption = value; } }
        public string MenuItemChannelPreviewOnCctvMonitorText { set { _contextMenuCreator.MenuItemChannelPreviewOnCctvMonitor = value; } }
        public string MenuItemConfirmAlarmText { set { _contextMenuCreator.MenuItemConfirmAlarmCaption = value; } }
        public string MenuItemShowAlarmsText { set { _contextMenuCreator.MenuItemShowAlarmsCaption = value; } }
        public string MenuItemShowAssociatedItemsAlarmsText { set { _contextMenuCreator.MenuItemShowAssociatedItemsAlarmsText = value; } }
        public string MenuItemArmAlarmSystemZoneText { set { _contextMenuCreator.MenuItemArmAlarmSystemZoneCaption = value; } }
        public string MenuItemDisarmAlarmSystemZoneText { set { _contextMenuCreator.MenuItemDisarmAlarmSystemZoneCaption = value; } }
        public string MenuItemClearAlarmSystemZoneAlarmText { set { _contextMenuCreator.MenuItemClearAlarmSystemZoneAlarmText = value; } }
        public string MenuItemBlockAlarmSystemInputText { set { _contextMenuCreator.MenuItemBlockAlarmSystemInputCaption = value; } }
        public string MenuItemUnBlockAlarmSystemInputText { set { _contextMenuCreator.MenuItemUnBlockAlarmSystemInputCaption = value; } }
        public string MenuItemTurnOnAlarmSystemOutputText { set { _contextMenuCreator.MenuItemTurnOnAlarmSystemOutputCaption = value; } }
        public string MenuItemTurnOffAlarmSystemOutputText { set { _contextMenuCreator.MenuItemTurnOffAlarmSystemOutputCaption = value; } }
        public string MenuItemShowUsersInsideAttendanceZoneText { set{ _contextMenuCreator.MenuItemShowUsersInsideAttendanceZoneCaption = value; } }
        public string MenuItemNoteShowCaption { set { _contextMenuCreator.MenuItemNoteShowCaption = value; } }
        public string MenuItemNoteAddCaption { set { _contextMenuCreator.MenuItemNoteAddCaption = value; } }
        public string MenuItemNoteEditCaption { set { _contextMenuCreator.MenuItemNoteEditCaption = value; } }
        public string MenuItemNoteDeleteCaption { set { _contextMenuCreator.MenuItemNoteDeleteCaption = value; } }
        public string MenuItemProceedToMapCaption { set { _contextMenuCreator.MenuItemProceedToMapCaption = value; } }
        public string MenuItemCommandsCaption { set { _contextMenuCreator.MenuItemCommandsCaption = value; } }

        public string MenuItemShowAccessDoorLogCaption { set { _contextMenuCreator.MenuItemShowAccessDoorLogCaption = value; } }

        /// <summary>
        /// List-valued localization setters forward their lists to _mapLocalizationTool, which the
        /// tooltip controls were constructed with.
        /// </summary>
        public IList<ListItem> DoorOpenStateItems
        {
            set
            {
                _mapLocalizationTool.DoorOpenStateItems = value;
            }
        }

        public IList<ListItem> DoorLockModeItems
        {
            set
            {
                _mapLocalizationTool.DoorLockModeItems = value;
            }
        }

        public IList<ListItem> AlarmZoneStateItems
        {
            set
            {
                _mapLocalizationTool.AlarmZoneStateItems = value;
            }
        }

        public IList<ListItem> AutomationPointStateItems
        {
            set
            {
                _mapLocalizationTool.AutomationPointStateItems = value;
            }
        }

        public IList<ListItem> HotelRoomStateItems
        {
            set
            {
                _mapLocalizationTool.HotelRoomStateItems = value;
            }
        }

        public IList<ListItem> FireProtectionSystemObjectStateItems
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateItems = value;
            }
        }

        /// <summary>
        /// The only localization text with a getter. Both MarkElementsAsDeletedIfNecessary and
        /// MarkSelectedElementAsDeleted pass this text to MarkAsDeleted.
        /// </summary>
        public string ElementDeletedText
        {
            get
            {
                return _mapLocalizationTool.ElementDeletedText;
            }

            set
            {
                _mapLocalizationTool.ElementDeletedText = value;
            }
        }

        /// <summary>
        /// The remaining state texts are set-only and land in _mapLocalizationTool for use by the
        /// tooltip controls.
        /// </summary>
        public string DoorOpenStateText
        {
            set
            {
                _mapLocalizationTool.DoorOpenStateText = value;
            }
        }

        public string DoorLockModeText
        {
            set
            {
                _mapLocalizationTool.DoorLockModeText = value;
            }
        }

        public string AlarmZoneArmingStateText
        {
            set
            {
                _mapLocalizationTool.AlarmZoneArmingStateText = value;
            }
        }

        public string StateText
        {
            set
            {
                _mapLocalizationTool.StateText = value;
            }
        }

        public string AutomationPointSwitchingStateText
        {
            set
            {
                _mapLocalizationTool.AutomationPointSwitchingStateText = value;
            }
        }

        public string HotelRoomStateDoNotDisturbText
        {
            set
            {
                _mapLocalizationTool.HotelRoomStateDoNotDisturbText = value;
            }
        }

        public string HotelRoomStateCallAssistanceText
        {
            set
            {
                _mapLocalizationTool.HotelRoomStateCallAssistanceText = value;
            }
        }

        public string HotelRoomStateMakeUpRoomText
        {
            set
            {
                _mapLocalizationTool.HotelRoomStateMakeUpRoomText = value;
            }
        }

        public string HotelRoomStateCallServiceText
        {
            set
            {
                _mapLocalizationTool.HotelRoomStateCallServiceText = value;
            }
        }

        public string HotelRoomStateCheckedInText
        {
            set
            {
                _mapLocalizationTool.HotelRoomStateCheckedInText = value;
            }
        }

        public string HotelRoomStateCafeteriaText
        {
            set
            {
                _mapLocalizationTool.HotelRoomStateCafeteriaText = value;
            }
        }

        public string HotelRoomStateLuggageText
        {
            set
            {
                _mapLocalizationTool.HotelRoomStateLuggageText = value;
            }
        }

        public string AlarmText
        {
            set
            {
                _mapLocalizationTool.AlarmText = value;
            }
        }

        public string AlarmSystemZoneArmStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemZoneArmStateText = value;
            }
        }

        public string AlarmSystemZoneAlarmStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemZoneAlarmStateText = value;
            }
        }

        public string AlarmSystemZoneAlarmMemoryStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemZoneAlarmMemoryStateText = value;
            }
        }

        public string AlarmSystemZoneExitTimeStateDescription
        {
            set
            {
                _mapLocalizationTool.AlarmSystemZoneExitTimeStateDescription = value;
            }
        }

        public string AlarmSystemInputViolationStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemInputViolationStateText = value;
            }
        }

        public string AlarmSystemInputTamperStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemInputTamperStateText = value;
            }
        }

        public string AlarmSystemInputAlarmStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemInputAlarmStateText = value;
            }
        }

        public string AlarmSystemInputTamperAlarmStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemInputTamperAlarmStateText = value;
            }
        }

        public string AlarmSystemInputAlarmMemoryStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemInputAlarmMemoryStateText = value;
            }
        }

        public string AlarmSystemInputTamperMemoryStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemInputTamperMemoryStateText = value;
            }
        }

        public string AlarmSystemInputBlockStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemInputBlockStateText = value;
            }
        }

        public string AlarmSystemInputFaultStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemInputFaultStateText = value;
            }
        }

        public string AlarmSystemInputMaskedStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemInputMaskedStateText = value;
            }
        }

        public string AlarmSystemInputMaskedMemoryStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemInputMaskedMemoryStateText = value;
            }
        }

        public string AlarmSystemOutputActiveStateText
        {
            set
            {
                _mapLocalizationTool.AlarmSystemOutputActiveStateText = value;
            }
        }

        public string FireProtectionSystemObjectStateNormalText
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateNormalText = value;
            }
        }

        public string FireProtectionSystemObjectStateAlarmText
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateAlarmText = value;
            }
        }

        public string FireProtectionSystemObjectStateBlockedText
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateBlockedText = value;
            }
        }

        public string FireProtectionSystemObjectStateErrorText
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateErrorText = value;
            }
        }

        public string FireProtectionSystemObjectStateUnknownText
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateUnknownText = value;
            }
        }

        public string FireProtectionSystemObjectStateTestText
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateTestText = value;
            }
        }

        public string FireProtectionSystemObjectStateActivatedText
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateActivatedText = value;
            }
        }

        public string FireProtectionSystemObjectStateAlarmVerificationText
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateAlarmVerificationText = value;
            }
        }

        public string FireProtectionSystemObjectStateBypassedText
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateBypassedText = value;
            }
        }

        public string FireProtectionSystemObjectStateTroubleText
        {
            set
            {
                _mapLocalizationTool.FireProtectionSystemObjectStateTroubleText = value;
            }
        }

        /// <summary>
        /// Order matters: InitializeComponent creates mapControl, which ContextMenuCreator, the
        /// tooltip setup and the mouse and zoom subscriptions all need.
        /// </summary>
        public MapMonitorControl()
        {
            InitializeComponent();
            _contextMenuCreator = new ContextMenuCreator(mapControl);
            _contextMenuCreator.CommandExecute += ContextMenuCreatorCommandExecute;

            //subscribe events on map
            InitializeToolTips();
            mapControl.MouseDown += MapControlMouseDown;
            mapControl.MouseDoubleClick += MapControlMouseDoubleClick;
            mapControl.MouseClick += MapControlMouseClick;
            mapControl.ZoomChanged += OnZoomChanged;

            // Used by note and CCTV methods to run their work through InvokeOrRun or
            // BeginInvokeOrRun.
            _invoker = new Invoker(this);
            
            // The flyout is created last; the click handlers that open it can only fire after
            // construction returns.
            InitializeCctvChannelPreviewFlyoutControl();
        }

        /// <summary>
        /// Set by ReleaseStartPlaySemaphore and cleared by SetStarPlaySemaphore; the flyout's
        /// Hiding handler spins until it is true or 30 seconds pass.
        /// </summary>
        private bool _playStarted = false;

        private void OnMouseEnter(object sender, EventArgs e)
        {
            var openForms = System.Windows.Forms.Application.OpenForms;
            openForms[0].Activate();
            mapControl.Focus();
            mapControl.Select();
        }

        /// <summary>
        /// The flyout is owned by this control. Its exit button closes the preview, and its three
        /// lifecycle events are relayed to the host and to the semaphore.
        /// </summary>
        private void InitializeCctvChannelPreviewFlyoutControl()
        {
            _cctvChannelPreviewFlyoutControl = new CctvChannelPreviewToolTipFlyoutControl();
            _cctvChannelPreviewFlyoutControl.OwnerControl = this;
            _cctvChannelPreviewFlyoutControl.ExitButtonClicked += OnFlyoutControlButtonClick;
            _cctvChannelPreviewFlyoutControl.Shown += CctvChannelPreviewFlyoutControlShown;
            _cctvChannelPreviewFlyoutControl.Hiding += CctvChannelPreviewFlyoutControlHiding;
            _cctvChannelPreviewFlyoutControl.Hidden += CctvChannelPreviewFlyoutControlHidden;
        }

        /// <summary>
        /// Relays the flyout being shown as CctvChannelMapElementPreviewPanelShown, with this
        /// control as sender.
        /// </summary>
        private void CctvChannelPreviewFlyoutControlShown(object sender, FlyoutPanelEventArgs e)
        {
            _logger.Trace("CctvChannelPreviewFlyoutControlShown");
            CctvChannelMapElementPreviewPanelShown?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs a fixed sequence: raise CctvChannelMapElementPreviewPanelBeforeHiding, process
        /// pending window messages, wait for _playStarted, then raise
        /// CctvChannelMapElementPreviewPanelHiding. SpinWait.SpinUntil blocks the calling thread,
        /// so the flag has to be set from elsewhere or the wait lasts the full timeout.
        /// </summary>
        private void CctvChannelPreviewFlyoutControlHiding(object sender, FlyoutPanelEventArgs e)
        {
            _logger.Trace("CctvChannelPreviewFlyoutControlHiding");
            CctvChannelMapElementPreviewPanelBeforeHiding?.Invoke(this, EventArgs.Empty);
            System.Windows.Forms.Application.DoEvents();

            _logger.Trace("CctvChannelPreviewFlyoutControlHiding.BeforeSpinUtil");

            // Returns either when _playStarted becomes true or after 30 seconds; for example,
            // after SetStarPlaySemaphore with no later ReleaseStartPlaySemaphore it returns false
            // at 30 s, and the Hiding event is raised anyway.
            SpinWait.SpinUntil(() => _playStarted, TimeSpan.FromSeconds(30));

            _logger.Trace("CctvChannelPreviewFlyoutControlHiding.AfterSpinUtil");

            CctvChannelMapElementPreviewPanelHiding?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// One CancellationTokenSource per caller waiting in WaitForPreviousChannelCloseAsync. The
        /// Hidden handler cancels extras, and the caller that gets the semaphore empties the bag.
        /// </summary>
        private readonly ConcurrentBag<CancellationTokenSource> _cancellationTokenSources = new ConcurrentBag<CancellationTokenSource>();

        /// <summary>
        /// Runs after the flyout is fully hidden: cancels all but one registered waiter, then
        /// releases the semaphore so the remaining waiter can continue. For example, with three
        /// queued sources, Count is 3, Take(2) cancels two, and the release lets the third through.
        /// With an empty bag, Take(-1) yields nothing. ConcurrentBag does not fix which source is
        /// left out.
        /// </summary>
        private void CctvChannelPreviewFlyoutControlHidden(object sender, FlyoutPanelEventArgs e)
        {
            _logger.Trace("CctvChannelPreviewFlyoutControlHidden");

            var redundantCancellationTokenSources = _cancellationTokenSources.Take(_cancellationTokenSources.Count - 1);
            // Take is deferred, so the enumeration and cancellation actually happen inside the
            // lock, while Count was read before it.
            lock (_cancellationTokenSources)
            {
                redundantCancellationTokenSources.ForEach(cancellationTokenSource =>
                {
                    _logger.Trace("CctvChannelPreviewFlyoutControlHidden.CancelRedundantWaitingPalyer");
                    cancellationTokenSource.Cancel();
                });
            }
            _logger.Trace("CctvChannelPreviewFlyoutControlHidden.ReleaseSemaphore");
            // Pairs with the wait that let the now-hidden preview open.
            _cctvChannelPreviewPlayingSemaphoreSlim.Release();
        }

        /// <summary>
        /// Installs a flyout-style controller: InitialDelay and ReshowDelay of 0 show tooltips at
        /// once, AutoPopDelay 12000 ms hides them after 12 seconds, and CloseOnClick false keeps a
        /// click from closing them.
        /// </summary>
        private void InitializeToolTips()
        {
            mapControl.ToolTipController = new ToolTipController
            {
                ToolTipType = ToolTipType.Flyout,
                KeepWhileHovered = false,
                AutoPopDelay = 12000,
                ReshowDelay = 0,
                InitialDelay = 0,
                ShowBeak = true,
                ToolTipLocation = ToolTipLocation.BottomCenter,
                CloseOnClick = DefaultBoolean.False
            };

            CreateToolTipControls();

            // GetActiveObjectInfo chooses the tooltip for the hovered element, and BeforeShow then
            // drops any show request that ended up without a flyout control.
            mapControl.ToolTipController.BeforeShow += BeforeShow;
            mapControl.ToolTipController.GetActiveObjectInfo += GetTooltipActiveObjectInfo;
        }

        /// <summary>
        /// Cancels display when the resolved info carries no flyout control, so no empty tooltip
        /// appears.
        /// </summary>
        private void BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            if (e.FlyoutControl == null)
                e.Show = false;
        }

        /// <summary>
        /// Every tooltip control shares the same localization tool instance.
        /// </summary>
        private void CreateToolTipControls()
        {
            _accessDoorTooTipControl = new AccessDoorToolTipControl(_mapLocalizationTool);
            _alarmSystemInputToolTipControl = new AlarmSystemInputToolTipControl(_mapLocalizationTool);
            _alarmSystemOutputToolTipControl = new AlarmSystemOutputToolTipControl(_mapLocalizationTool);
            _alarmSystemZoneToolTipControl = new AlarmSystemZoneToolTipControl(_mapLocalizationTool);
            _alarmZoneToolTipControl = new AlarmZoneToolTipControl(_mapLocalizationTool);
            _automationPointToolTipControl = new AutomationPointToolTipControl(_mapLocalizationTool);
            _fireProtectionSystemObjectToolTipControl = new FireProtectionSystemObjectToolTipControl(_mapLocalizationTool);
            _fireProtectionSystemVirtualTerminalToolTipControl = new FireProtectionSystemVirtualTerminalToolTipControl(_mapLocalizationTool);
            _hotelToolTipControl = new HotelToolTipControl(_mapLocalizationTool);
            _nameToolTipControl = new NameToolTipControl(_mapLocalizationTool);
        }

        /// <summary>
        /// Sets which commands can be shown from context menu
        /// </summary>
        /// <param name="racsCommandStates">Id - racs command, Bool - enabled state</param>
        public void SetCommandStates(IList<KeyValuePair<int, bool>> racsCommandStates)
        {
            // Each pair is a command id and whether it is enabled; the list goes unchanged to the
            // menu creator.
            _contextMenuCreator.SetCommandStates((racsCommandStates));
        }
        /// <summary>
        /// Sets map backing layer data
        /// </summary>
        /// <param name="backingLayerData"></param>
        public void InitializeBackingLayer(MapBackingLayerData backingLayerData)
        {
            // Subscribes before InitializeBackingLayer starts loading, so the event is caught even
            // if it is raised during that call; the handler unsubscribes itself.
            mapControl.MapDataLoaded += OnMapDataLoaded;
            mapControl.InitializeBackingLayer(backingLayerData);
        }

        /// <summary>
        /// One-shot handler for backing-layer data: it schedules a z-order update, tells the host
        /// that data is loaded, and then adds corner dots to the animation storages and the CCTV
        /// storage.
        /// </summary>
        private void OnMapDataLoaded(object sender, EventArgs e)
        {
            // Unsubscribing first means a later load needs a fresh InitializeBackingLayer call to
            // run this again.
            mapControl.MapDataLoaded -= OnMapDataLoaded;
            // Waits about 2 seconds on a pool thread, then marshals UpdateZOrder back through
            // mapControl.BeginInvokeSafe; the discard keeps the task from being awaited, so this
            // handler returns at once.
            _ = Task.Run(async () =>
            {
                await Task.Delay(2000);
                mapControl.BeginInvokeSafe(new Action(UpdateZOrder));
            });

            // Host handlers run before the corner dots are added below.
            MapDataLoaded?.Invoke(this, EventArgs.Empty);

            AddCornersDotsToStorage(AccessControlAnimationItemsStorage);
            AddCornersDotsToStorage(AutomationObjectAnimationItemsStorage);
            AddCornersDotsToStorage(AlarmSystemObjectAnimationItemsStorage);
            AddCornersDotsToStorage(FireProtectionSystemAnimationItemsStorage);
            AddCornersDotsToStorage(MapsObjectAnimationItemsStorage);
            AddCornersDotsToStorage(CctvObjectItemStorage);
        }

        /// <summary>
        /// Forwards the zoom event to the host, then moves each visible note callout, including the
        /// floating one, to its pointer's current note location.
        /// </summary>
        private void OnZoomChanged(object sender, DesignMapZoomChangedEventArgs e)
        {
            MapZoomChanged?.Invoke(this, e);

            // The notes storage is only created by InitializeItemLayers, so zooming before that
            // skips the note updates.
            if (NotesMapItemStorage is null)
                return;

            foreach (var item in NotesMapItemStorage.Items)
            {
                var noteMapElement = item as NoteMapElement;
                if (noteMapElement != null)
                {
                    UpdatedNoteLocation(noteMapElement);
                }
            }

            UpdatedNoteLocation(_floatingNoteCallout);

        }

        /// <summary>
        /// For non-geographic maps, adds two invisible dots at map units (0,0) and (1,1), so the
        /// storage holds items at both ends of the map-unit range. Geographic coordinate systems
        /// are left untouched. Calling it twice adds a second pair.
        /// </summary>
        private void AddCornersDotsToStorage(MapItemStorage storage)
        {
            if (mapControl.CoordinateSystem is GeoMapCoordinateSystem)
                return;

            var point1 = mapControl.MapUnitToCoordPoint(new MapUnit(0, 0));
            var point2 = mapControl.MapUnitToCoordPoint(new MapUnit(1, 1));
            storage.Items.Add(new MapDot{ Visible = false, Location = point1 });
            storage.Items.Add(new MapDot{ Visible = false, Location = point2 });
        }

        /// <summary>
        /// Builds fresh storages first, then layers. Pointer and area layers attach through their
        /// own Initialize(mapControl, storage), while animation layers are bound via Data and added
        /// to mapControl.Layers directly. Calling it replaces every storage property, so
        /// FillElements must come after it.
        /// </summary>
        public void InitializeItemLayers()
        {
            InitializeMapItemStorages();

            _mapNotesLayer = new PointerItemsLayer();

            _accessControlSystemPointerObjectLayer = new PointerItemsLayer();
            _accessControlSystemAnimationLayer = new VectorItemsLayer();
            _accessControlSystemAreasLayer = new AreaItemsLayer();

            _automationObjectsItemsLayer = new PointerItemsLayer();
            _automationObjectsAnimationLayer = new VectorItemsLayer();

            _cctvDeviceItemsLayer = new PointerItemsLayer();

            _alarmSystemObjectItemsLayer = new PointerItemsLayer();
            _alarmSystemObjectAnimationLayer = new VectorItemsLayer();
            _alarmSystemObjectAreasLayer = new AreaItemsLayer();

            _fireProtectionSystemObjectItemsLayer = new PointerItemsLayer();
            _fireProtectionSystemObjectAnimationLayer = new VectorItemsLayer();
            _fireProtectionSystemAreasLayer = new AreaItemsLayer();
            
            _mapItemsLayer = new PointerItemsLayer();
            _mapItemsAnimationLayer = new VectorItemsLayer();
            _mapAreasLayer = new AreaItemsLayer();

            _mapNotesLayer.Initialize(mapControl, NotesMapItemStorage);
            // Notes and animation layers all get ZIndex 0.
            _mapNotesLayer.ZIndex = 0;

            _accessControlSystemPointerObjectLayer.Initialize(mapControl, AccessControlItemsStorage);
            _accessControlSystemAreasLayer.Initialize(mapControl, AccessControlAreasStorage);

            _accessControlSystemAnimationLayer.Data = AccessControlAnimationItemsStorage;
            _accessControlSystemAnimationLayer.ZIndex = 0;
            mapControl.Layers.Add(_accessControlSystemAnimationLayer);

            _automationObjectsAnimationLayer.Data = AutomationObjectAnimationItemsStorage;
            _automationObjectsAnimationLayer.ZIndex = 0;
            mapControl.Layers.Add(_automationObjectsAnimationLayer);

            _alarmSystemObjectAnimationLayer.Data = AlarmSystemObjectAnimationItemsStorage;
            _alarmSystemObjectAnimationLayer.ZIndex = 0;
            mapControl.Layers.Add(_alarmSystemObjectAnimationLayer);

            _fireProtectionSystemObjectAnimationLayer.Data = FireProtectionSystemAnimationItemsStorage;
            _fireProtectionSystemObjectAnimationLayer.ZIndex = 0;
            mapControl.Layers.Add(_fireProtectionSystemObjectAnimationLayer);

            _mapItemsAnimationLayer.Data = MapsObjectAnimationItemsStorage;
            _mapItemsAnimationLayer.ZIndex = 0;
            mapControl.Layers.Add(_mapItemsAnimationLayer);

            _automationObjectsItemsLayer.Initialize(mapControl, AutomationObjectItemStorage);
            _cctvDeviceItemsLayer.Initialize(mapControl, CctvObjectItemStorage);
            _alarmSystemObjectItemsLayer.Initialize(mapControl, AlarmSystemObjectItemStorage);
            _alarmSystemObjectAreasLayer.Initialize(mapControl, AlarmSystemObjectAreasStorage);
            _fireProtectionSystemObjectItemsLayer.Initialize(mapControl, FireProtectionSystemItemsStorage);
            _fireProtectionSystemAreasLayer.Initialize(mapControl, FireProtectionSystemAreasStorage);
            _mapAreasLayer.Initialize(mapControl, MapsObjectsAreasStorage);
            _mapItemsLayer.Initialize(mapControl, MapsObjectItemsStorage);

            // Turns on every layer currently in mapControl.Layers, including any added before this
            // method ran.
            mapControl.Layers.ForEach(layer => layer.Visible = true);

            // Recorded in this order; GoTo passes the list to ZoomAsync.
            _animationLayers.Add(_accessControlSystemAnimationLayer);
            _animationLayers.Add(_automationObjectsAnimationLayer);
            _animationLayers.Add(_alarmSystemObjectAnimationLayer);
            _animationLayers.Add(_fireProtectionSystemObjectAnimationLayer);
            _animationLayers.Add(_mapItemsAnimationLayer);
        }

        /// <summary>
        /// Splits a list into consecutive chunks of at most nSize items, built lazily with
        /// GetRange. For example, 450 items with the default 200 give chunks of 200, 200 and 50; an
        /// empty list yields nothing. nSize must be positive, or the loop never advances.
        /// </summary>
        public static IEnumerable<List<T>> SplitList<T>(List<T> locations, int nSize = 200)
        {
            for (int i = 0; i < locations.Count; i += nSize)
            {
                yield return locations.GetRange(i, Math.Min(nSize, locations.Count - i));
            }
        }

        /// <summary>
        /// Executes command from context menu 
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void ContextMenuCreatorCommandExecute(object source, MapElementCommandExecuteEventArgs e)
        {
            InvokeCommandExecute(source, e);
        }

        private void InvokeCommandExecute(object source, MapElementCommandExecuteEventArgs e)
        {
            CommandExecute?.Invoke(source, e);
        }

        /// <summary>
        /// Calls event with highlighting element
        /// </summary>
        /// <param name="e"></param>
        private void InvokeMapElementRightClicked(System.Windows.Forms.MouseEventArgs e)
        {
            // Passes the original mouse arguments so the host knows the button and location.
            MapElementRightClicked?.Invoke(this, e);
        }

        /// <summary>
        /// Calls event with double clicked element
        /// </summary>
        private void InvokeMapElementDoubleClicked()
        {
            // Carries no data; the host reads the element from CurrentMapElement.
            MapElementDoubleClicked?.Invoke(this, new EventArgs());
        }

        //handles mouse down on the map
        private void MapControlMouseDown(object sender, MouseEventArgs e)
        {
            UnHighlightNote();
            HideNote();
            var hitInfo = mapControl.CalcHitInfo(e.Location);
            // On a right button, selection is replaced even when nothing is hit, so
            // CurrentMapElement becomes null over empty space. The host is only notified when an
            // element was found, and is expected to answer with one of the ShowContextMenuFor
            // methods.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                //showing context menu
                _selectedMapElement = GetMapElementFromHitInfo(hitInfo);
                if (_selectedMapElement != null)
                {
                    InvokeMapElementRightClicked(e);
                }
            }
        }

        /// <summary>
        /// A left double-click selects the element under the cursor, pointer before area, and
        /// notifies the host only when one was found.
        /// </summary>
        private void MapControlMouseDoubleClick(object sender, MouseEventArgs e)
        {
            var hitInfo = mapControl.CalcHitInfo(e.Location);
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                _selectedMapElement = GetMapElementFromHitInfo(hitInfo);
                if (_selectedMapElement != null)
                {
                    InvokeMapElementDoubleClicked();
                }
            }
        }

        /// <summary>
        /// A left click on a CCTV channel pointer opens its preview after any previous preview has
        /// been hidden. async void lets the handler await without blocking the UI; exceptions after
        /// the await are not observed by a caller.
        /// </summary>
        private async void MapControlMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;

            var hitInfo = mapControl.CalcHitInfo(e.Location);
            if (!hitInfo.InMapCustomElement) return;

            var element = GetMapElementFromHitInfo(hitInfo) as PointerMapElement;
            if(element == null || element.ObjectType != (short)RacsCommandCode.CctvChannel) return;

            // Waits until the previous preview's flyout has been hidden, which releases the
            // semaphore.
            await WaitForPreviousChannelCloseAsync();

            // Re-resolves the element from the same hit info after the wait, and the preview only
            // opens when the element carries a Tag.
            _selectedMapElement = GetMapElementFromHitInfo(hitInfo) as PointerMapElement;
            if (_selectedMapElement != null && _selectedMapElement.ObjectType == (short)RacsCommandCode.CctvChannel && _selectedMapElement.Tag != null)
            {
                ShowCctvChannelPreviewBeakForm(_selectedMapElement as PointerMapElement);
            }
        }

        /// <summary>
        /// Opens a preview for a channel by type and id. If a preview is showing, it is hidden
        /// first, which runs the Hiding and Hidden handlers and releases the semaphore. The method
        /// then waits and shows the new one. An unknown channel returns without touching the open
        /// preview.
        /// </summary>
        public async Task ShowCctvChannelPreview(int objectId, short objectType)
        {
            PointerMapElement pointerMapElement = GetPointerMapElement(objectType, objectId);
            if (pointerMapElement == null)
            {
                return;
            }
            
            if (_cctvChannelPreviewFlyoutControl.FlyoutPanelState.IsActive)
            {
                _logger.Trace("ShowCctvChannelPreview.HideBeakForm");
                _cctvChannelPreviewFlyoutControl.HideBeakForm(true);
            }

            _logger.Trace("ShowCctvChannelPreview.BeforeWaitForPreviousChannelCloseAsync");
            await WaitForPreviousChannelCloseAsync();
            _logger.Trace("ShowCctvChannelPreview.AfterWaitForPreviousChannelCloseAsync");

            ShowCctvChannelPreviewBeakForm(pointerMapElement);
        }

        /// <summary>
        /// Registers a cancellation source, then waits for the one-slot semaphore. Once it is
        /// acquired, the bag is emptied and every source taken from it is disposed. When the Hidden
        /// handler cancels this caller's source, the wait ends with OperationCanceledException,
        /// which is swallowed, and the method returns without holding the semaphore.
        /// </summary>
        private async Task WaitForPreviousChannelCloseAsync()
        {
            var cancellationTokenSource = new CancellationTokenSource();
            lock (_cancellationTokenSources)
            {
                _cancellationTokenSources.Add(cancellationTokenSource);
            }

            try
            {
                await _cctvChannelPreviewPlayingSemaphoreSlim.WaitAsync(cancellationTokenSource.Token);

                // TryTake removes an arbitrary item rather than the current one, so each iteration
                // disposes some source until the bag is empty, including this caller's own.
                _cancellationTokenSources.ForEach(cts =>
                {
                    if (_cancellationTokenSources.TryTake(out var takenCancellationTokenSource))
                        takenCancellationTokenSource.Dispose();

                });
            }
            catch (OperationCanceledException)
            {
                return;
            }
        }

        private readonly Invoker _invoker;

        /// <summary>
        /// Runs on the UI thread via the invoker. It places the beak on the side with room, shows
        /// the no_video image at 128x128 as a background, and opens the flyout at the element's
        /// screen position.
        /// </summary>
        private void ShowCctvChannelPreviewBeakForm(PointerMapElement element)
        {
            _invoker.BeginInvokeOrRun(()=> 
            {
                try
                {
                    _logger.Trace("ShowCctvChannelPreviewBeakForm");
                    var (point, beakLocation) = GetPointAndBeakLocation(element);
                    _cctvChannelPreviewFlyoutControl.OptionsBeakPanel.BeakLocation = beakLocation;
                    _cctvChannelPreviewFlyoutControl.SetBackgroundImage(ViewServicesCache.SystemImageService["no_video"].ToBitmap(new Size(128, 128)));
                    _cctvChannelPreviewFlyoutControl.ShowBeakForm(mapControl.PointToScreen(point), true);
                }
                catch
                {
                    // ignored
                }
            });
        }

        /// <summary>
        /// Chooses the flyout anchor around a pointer element. When the space above the element on
        /// screen, less the top offset and a 10 px margin, is smaller than the flyout height, the
        /// flyout goes below with its beak on top. Otherwise it goes above with the beak at the
        /// bottom. Example: screen Y 150, offset Y 20 and flyout height 300 give 150-20-10=120,
        /// which is less than 300, so it goes below.
        /// </summary>
        private (Point, BeakPanelBeakLocation) GetPointAndBeakLocation(PointerMapElement element)
        {
            Point leftTopPointOffset = element.GetLeftTopPointOffset();
            MapPoint coordPoint = mapControl.CoordPointToScreenPoint(element.Location);
            // The test uses screen coordinates, while the returned point stays in map-control
            // coordinates; ShowCctvChannelPreviewBeakForm converts it with PointToScreen.
            if ((mapControl.PointToScreen(new Point((int) coordPoint.X, (int)coordPoint.Y))).Y - leftTopPointOffset.Y - 10 < _cctvChannelPreviewFlyoutControl.Height)
            {
                return (new Point((int) coordPoint.X, (int) coordPoint.Y + leftTopPointOffset.Y), BeakPanelBeakLocation.Top);
            }

            return (new Point((int) coordPoint.X, (int)coordPoint.Y - leftTopPointOffset.Y),
                BeakPanelBeakLocation.Bottom);
        }


        /// <summary>
        /// The flyout's exit button goes through the same marshalled close path as the host's
        /// CloseCctvChannelPlayPanel.
        /// </summary>
        private void OnFlyoutControlButtonClick(object sender, EventArgs e)
        {
            CloseCctvChannelPlayPanel();
        }

        /// <summary>
        /// Restores a saved zoom and centre and ignores null. An image background uses a Cartesian
        /// point (X, Y); any other type builds a GeoPoint whose latitude is the Y value and
        /// longitude the X value.
        /// </summary>
        public void SetMapViewPort(ObjectMapViewPortData viewPortData)
        {
            if (viewPortData != null)
            {
                Map.Zoom(viewPortData.ZoomFactor);
                if (viewPortData.MapBackgroundType == (int)MapBackgroundType.Image)
                    Map.SetCenterPoint(new CartesianPoint(viewPortData.MapCenterPointX, viewPortData.MapCenterPointY), false);
                else
                    Map.SetCenterPoint(new GeoPoint(viewPortData.MapCenterPointY, viewPortData.MapCenterPointX), false);
            }
        }

        /// <summary>
        /// Calc hit info and extracts element Racs type
        /// </summary>
        /// <param name="hitInfo"></param>
        /// <returns>Map item which belongs to RACS</returns>
        private IMapElement GetMapElementFromHitInfo(MapHitInfo hitInfo)
        {
            var hitsObjects = ((object[])hitInfo.HitObjects).Where(hitObject => hitObject is IMapElement).ToList();

            var pointerElement = hitsObjects.FirstOrDefault(element => element is PointerMapElement);
            if (pointerElement != null)
                return pointerElement as IMapElement;

            return hitsObjects.FirstOrDefault(element => element is AreaMapElement) as IMapElement;
        }

        /// <summary>
        /// Resolves the element under the mouse and prepares a flyout tooltip for it. The same
        /// element as last time returns early. A pointer gets a tooltip control chosen by object
        /// type, or the name control if it is deleted. If the mouse is over a custom element that
        /// is not a pointer, e.Info stays unset. Off the elements, the hover state is cleared.
        /// </summary>
        private void GetTooltipActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var hitInfo = mapControl.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.InMapCustomElement)
            {
                //By default context menu won't be shown since tooltip controller has state Shown
                var currentElement = GetMapElementFromHitInfo(hitInfo) as PointerMapElement;
                // Covers both moving within the same element and moving from one non-pointer hit
                // to another, since null equals null here.
                if (currentElement == _currentHoveredElement)
                    return;

                _currentHoveredElement = currentElement;

                e.SelectedControl = this;

                // Starts with no flyout control; if the branch below does not assign one,
                // BeforeShow suppresses the tooltip.
                var toolTipControllerInfo = new ToolTipControlInfo
                {
                    ToolTipType = ToolTipType.Flyout,
                    ForcedShow = DefaultBoolean.True,
                    FlyoutControl = null
                };

                if (currentElement != null)
                {
                    e.SelectedObject = currentElement;
                    short currentObjectType = currentElement.ObjectType;

                    // Deleted elements skip the type switch and show only the deleted text in the
                    // name tooltip.
                    if (!currentElement.Deleted)
                    {
                        switch (currentObjectType)
                        {
                            case (short)Racs.Common.Enums.RacsCommandCode.AlarmSystemInput:
                                _alarmSystemInputToolTipControl.FillControl(currentElement as AlarmSystemInputMapPointerElement);
                                toolTipControllerInfo.FlyoutControl = _alarmSystemInputToolTipControl;
                                break;
                            case (short)Racs.Common.Enums.RacsCommandCode.AlarmSystemOutput:
                                _alarmSystemOutputToolTipControl.FillControl(currentElement as AlarmSystemOutputMapPointerElement);
                                toolTipControllerInfo.FlyoutControl = _alarmSystemOutputToolTipControl;
                                break;
                            case (short)Racs.Common.Enums.RacsCommandCode.AlarmSystemZone:
                                _alarmSystemZoneToolTipControl.FillControl(currentElement as AlarmSystemZoneMapPointerElement);
                                toolTipControllerInfo.FlyoutControl = _alarmSystemZoneToolTipControl;
                                break;
                            case (short)Racs.Common.Enums.RacsCommandCode.AlarmZone:
                                _alarmZoneToolTipControl.FillControl(currentElement as AlarmZoneMapPointerElement);
                                toolTipControllerInfo.FlyoutControl = _alarmZoneToolTipControl;
                                break;
                            case (short)Racs.Common.Enums.RacsCommandCode.AutomationPoint:
                                _automationPointToolTipControl.FillControl(currentElement as AutomationPointMapPointerElement);
                                toolTipControllerInfo.FlyoutControl = _automationPointToolTipControl;
                                break;
                            case (short)Racs.Common.Enums.RacsCommandCode.AccessDoor:
                                _accessDoorTooTipControl.FillControl(currentElement as AccessDoorMapPointerElement);
                                toolTipControllerInfo.FlyoutControl = _accessDoorTooTipControl;
                                break;
                            // A HotelRoom element gets the hotel tooltip only when it casts to
                            // HotelRoomMapPointerElement and IsHotelRoom is true; otherwise it
                            // falls back to the name tooltip.
                            case (short)Racs.Common.Enums.RacsCommandCode.HotelRoom:
                                var hotelRoomElement = currentElement as HotelRoomMapPointerElement;
                                if (hotelRoomElement != null && hotelRoomElement.IsHotelRoom)
                                {
                                    _hotelToolTipControl.FillControl(hotelRoomElement);
                                    toolTipControllerInfo.FlyoutControl = _hotelToolTipControl;
                                }
                                else
                                {
                                    _nameToolTipControl.FillControl(currentElement);
                                    toolTipControllerInfo.FlyoutControl = _nameToolTipControl;
                                }

                                break;
                            case (short)Racs.Common.Enums.RacsCommandCode.FireProtectionSystemVirtualTerminal:
                                _fireProtectionSystemVirtualTerminalToolTipControl.FillControl(currentElement as FireProtectionSystemVirtualTerminalMapPointerElement);
                                toolTipControllerInfo.FlyoutControl = _fireProtectionSystemVirtualTerminalToolTipControl;
                                break;
                            // Fire protection inputs, outputs and zones share one tooltip control;
                            // the virtual terminal has its own.
                            case (short)Racs.Common.Enums.RacsCommandCode.FireProtectionSystemInput:
                            case (short)Racs.Common.Enums.RacsCommandCode.FireProtectionSystemOutput:
                            case (short)Racs.Common.Enums.RacsCommandCode.FireProtectionSystemZone:
                                _fireProtectionSystemObjectToolTipControl.FillControl(currentElement as FireProtectionSystemObjectPointerMapElement);
                                toolTipControllerInfo.FlyoutControl = _fireProtectionSystemObjectToolTipControl;
                                break;
                            // Object types with no dedicated tooltip, for example CCTV channels
                            // and maps, show the name tooltip.
                            default:
                                _nameToolTipControl.FillControl(currentElement);
                                toolTipControllerInfo.FlyoutControl = _nameToolTipControl;
                                break;
                        }
                    }
                    else
                    {
                        _nameToolTipControl.FillControlForDeletedObject();
                        toolTipControllerInfo.FlyoutControl = _nameToolTipControl;
                    }

                    // The location is picked from the chosen control's height before x and y are
                    // computed, because GetToolTipPositionY depends on it.
                    toolTipControllerInfo.ToolTipLocation =
                        GetToolTipLocation(toolTipControllerInfo.FlyoutControl.Height, hitInfo.HitPoint.Y);

                    var x = GetToolTipPositionX(e.ControlMousePosition);
                    var y = GetToolTipPositionY(toolTipControllerInfo.ToolTipLocation);

                    toolTipControllerInfo.ToolTipPosition = new Point(x, y);
                    e.Info = toolTipControllerInfo;
                }

                // The object is attached even when no pointer was found, but in that case e.Info
                // was never assigned.
                toolTipControllerInfo.Object = e.SelectedObject;
            }
            else
            {
                _currentHoveredElement = null;
                e.Info = null;
            }
        }

        /// <summary>
        /// Chooses TopLeft when the room below the hit point, less a 30 px margin, is smaller than
        /// the tooltip height, or when the element's bottom-left screen corner is at or below the
        /// control's bottom. Example: Bounds.Bottom 600, hit Y 450 and height 150 give
        /// 600-450-30=120, which is less than 150, so TopLeft is used. Otherwise Default applies.
        /// </summary>
        private ToolTipLocation GetToolTipLocation(int ownerHeight, int hitPointY)
        {
            int mouseCoordY = PointToScreen(_currentHoveredElement.GetScreenCornerLocation(PointerMapElement.MapElementCorner.BottomLeft)).Y;
            if (Bounds.Bottom - hitPointY - 30 < ownerHeight
                || mouseCoordY >= PointToScreen(new Point(Bounds.Right, Bounds.Bottom)).Y)
            {
                return ToolTipLocation.TopLeft;
            }
            return ToolTipLocation.Default;
        }

        /// <summary>
        /// Elements narrower than 20 px anchor 5 px right of the element's screen location. Wider
        /// ones follow the mouse but are clamped to the element's top edge. Example: left 100,
        /// right 160 and mouse 105 give 95, which is less than 100, so 110 is returned. Mouse 155
        /// gives 165, which is more than 160, so 160 is returned.
        /// </summary>
        private int GetToolTipPositionX(Point mousePosition)
        {
            if (_currentHoveredElement.GetRenderedFinalImageSize().Width < 20)
            {
                return PointToScreen(_currentHoveredElement.GetScreenLocation()).X + 5;
            }

            Point screenMousePosition = PointToScreen(mousePosition);
            Point coordinateLeftBorderCoord = PointToScreen(_currentHoveredElement.GetScreenCornerLocation(PointerMapElement.MapElementCorner.TopLeft));
            Point coordinateRightBorderCoord = PointToScreen(_currentHoveredElement.GetScreenCornerLocation(PointerMapElement.MapElementCorner.TopRight));

            if (screenMousePosition.X - 10 < coordinateLeftBorderCoord.X)
            {
                return coordinateLeftBorderCoord.X + 10;
            }

            if (screenMousePosition.X + 10 > coordinateRightBorderCoord.X)
            {
                return coordinateRightBorderCoord.X;
            }

            return screenMousePosition.X;
        }

        /// <summary>
        /// Above the element the tooltip sits 8 px below the top-left corner, and otherwise 15 px
        /// above the bottom-left corner, both in screen coordinates.
        /// </summary>
        private int GetToolTipPositionY(ToolTipLocation toolTipLocation)
        {
            if (toolTipLocation == ToolTipLocation.TopLeft)
            {
                return PointToScreen(_currentHoveredElement.GetScreenCornerLocation(PointerMapElement.MapElementCorner.TopLeft)).Y + 8;
            }

            return PointToScreen(_currentHoveredElement.GetScreenCornerLocation(PointerMapElement.MapElementCorner.BottomLeft)).Y - 15;
        }

        /// <summary>
        /// Property for getting map control
        /// </summary>
        public MapControl Map
        {
            get { return mapControl; }
        }

        #region Fill elements

        /// <summary>
        /// Makes opened note above all elements, so user can see note
        /// </summary>
        public void ShowNoteForSelectedElement()
        {
            UnHighlightNote();
            HideNote();
            var pointerElement = _selectedMapElement as PointerMapElement;
            if (pointerElement != null)
            {
                ShowNoteForPointerMapElement(pointerElement);

            }
        }


        /// <summary>
        /// Shows nothing when the element has no note, when the note is already on screen, or when
        /// the element's layer is hidden. The callout's fill comes from the importance colour, and
        /// SelectedFill copies it so selection does not change the colour. The element is recorded
        /// as both floating and highlighted, so the next UnHighlightNote and HideNote reverse all
        /// of it.
        /// </summary>
        private void ShowNoteForPointerMapElement(PointerMapElement element)
        {
            if (element.Note != null && !element.Note.CurrentlyVisible && element.Layer.Visible)
            {
                _floatingNoteCallout.Location = element.GetNoteLocation();
                _floatingNoteCallout.Text = RtfToHtmlInspiredTextConverter.GetHtmlInspiredConvertedText(element.Note.Note);
                _floatingNoteCallout.Visible = true;
                _floatingNoteCallout.Fill = ViewServicesCache.SystemColorService.GetColorForEnum(typeof(ObjectMapNoteImportance), (int)element.Note.Importance);
                _floatingNoteCallout.SelectedFill = _floatingNoteCallout.Fill;
                _floatingNoteCallout.SetMarkIcon(true);
                _mapNotesLayer.SelectedItem = _floatingNoteCallout;
                element.Note.CurrentlyVisible = true;
                _currentFloatingNoteMapElement = element;
                _currentHighlightedNoteMapElement = _floatingNoteCallout;
            }
            
        }

        /// <summary>
        /// Looks the marker up by type, id and tag; when no marker matches, the note is simply not
        /// shown after the previous one was cleared.
        /// </summary>
        public void ShowNote(ObjectMapNote note)
        {
            UnHighlightNote();
            HideNote();
            var element = GetPointerMapElement(note.ObjectType, note.ObjectID, note.Tag);
            if (element != null)
                ShowNoteForPointerMapElement(element);
        }

        /// <summary>
        /// Highlights an always-visible callout already in the notes storage, for example one
        /// picked from a list. It marks its icon, keeps its fill when selected, and makes it the
        /// layer's selected item.
        /// </summary>
        public void HighlightNote(ObjectMapNote note)
        {
            UnHighlightNote();
            HideNote();

            var element = FindNoteMapElementByObjectMapNote(note);
            if (element != null)
            {
                element.SetMarkIcon(true);
                _currentHighlightedNoteMapElement = element;
                _currentHighlightedNoteMapElement.SelectedFill = element.Fill;
                _mapNotesLayer.SelectedItem = element;
            }
            
        }

        /// <summary>
        /// Safe to call when nothing is highlighted; it also clears the notes layer's selection.
        /// </summary>
        private void UnHighlightNote()
        {
            if (_currentHighlightedNoteMapElement != null)
            {
                _currentHighlightedNoteMapElement.SetMarkIcon(false);
                _currentHighlightedNoteMapElement = null;
                _mapNotesLayer.SelectedItem = null;
            }
        }

        /// <summary>
        /// Hides the floating callout and clears its text unconditionally. The note's
        /// CurrentlyVisible flag is reset only when a floating element with a visible note is
        /// recorded.
        /// </summary>
        private void HideNote()
        {
            if(_currentFloatingNoteMapElement?.Note != null && _currentFloatingNoteMapElement.Note.CurrentlyVisible)
            {
                _currentFloatingNoteMapElement.Note.CurrentlyVisible = false;
            }
            
            _floatingNoteCallout.Text = String.Empty;
            _floatingNoteCallout.Visible = false;
        }

        /// <summary>
        /// Checks for a marker only, using the note's tag when the tag is non-empty.
        /// </summary>
        public bool MapContainsElementForNote(ObjectMapNote note)
        {
            return (GetMapElement(note.ObjectType, note.ObjectID, note.Tag, (short)MapItemElementType.Marker) != null);
        }

        /// <summary>
        /// Attaches the note to its marker. An always-visible note also gets its own callout in the
        /// notes storage. The lookup runs through InvokeOrRun, and the map is repainted afterwards.
        /// A call for an always-visible note that already has a callout adds a second one;
        /// UpdateExistingNote checks for an existing callout first.
        /// </summary>
        public void AddNote(ObjectMapNote note)
        {
            _invoker.InvokeOrRun(() =>
            {
                var element = GetMapElement(note.ObjectType, note.ObjectID, note.Tag, (short)MapItemElementType.Marker);
                if (element is PointerMapElement pointerElement)
                {
                    pointerElement.Note = note;

                    if (note.AlwaysVisible)
                    {
                        NotesMapItemStorage.Items.Add(NoteMapElement.Create(pointerElement));
                    }
                }
            });

            mapControl.Invalidate();
        }

        /// <summary>
        /// Reapplies a changed note. If the note became always-visible and its element's note is
        /// showing in the floating callout, the floating callout is hidden first. Then: not
        /// always-visible with a callout removes it; always-visible without one adds it;
        /// always-visible with one refreshes its text and fill; not always-visible without one
        /// changes nothing else.
        /// </summary>
        public void UpdateExistingNote(ObjectMapNote note)
        {
            _invoker.InvokeOrRun(() =>
            {
                var element = GetPointerMapElement(note.ObjectType, note.ObjectID, note.Tag);
                if (element is null)
                    return;

                if (note.AlwaysVisible)
                {
                    // Matches the floating element by type, id and tag string, the same key the
                    // note uses.
                    if (_currentFloatingNoteMapElement != null &&
                        _currentFloatingNoteMapElement.ObjectType == note.ObjectType &&
                        _currentFloatingNoteMapElement.ObjectId == note.ObjectID &&
                        _currentFloatingNoteMapElement.Tag?.ToString() == note.Tag)
                    {
                        UnHighlightNote();
                        HideNote();
                    }
                }
                element.Note = note;
                var noteMapElement = FindNoteMapElementByObjectMapNote(note);
                if (!note.AlwaysVisible && noteMapElement != null)
                {
                    NotesMapItemStorage.Items.Remove(noteMapElement);
                }
                else
                {
                    if (note.AlwaysVisible && noteMapElement == null)
                    {
                        NotesMapItemStorage.Items.Add(NoteMapElement.Create(element));
                    }

                    if (note.AlwaysVisible && noteMapElement != null)
                    {
                        noteMapElement.SetText(note.HtmlFormattedNote);
                        noteMapElement.SetFill(note.Importance);
                    }
                }
            });

            mapControl.Invalidate();
        }

        /// <summary>
        /// Detaches the note from its marker, hides the floating callout when it belongs to that
        /// marker, and removes the always-visible callout if one exists.
        /// </summary>
        public void RemoveNote(ObjectMapNote note)
        {
            _invoker.InvokeOrRun(() =>
            {
                var element = GetPointerMapElement(note.ObjectType, note.ObjectID, note.Tag);
                element.Note = null;
                if (_currentFloatingNoteMapElement == element)
                {
                    UnHighlightNote();
                    HideNote();
                }
                var noteMapElement = FindNoteMapElementByObjectMapNote(note);
                if (noteMapElement is null) return;
                NotesMapItemStorage.Items.Remove(noteMapElement);
            });
            mapControl.Invalidate();
        }

        /// <summary>
        /// Returns the first callout whose id, type and tag all equal the note's, with the tag
        /// compared as an exact string, or null.
        /// </summary>
        private NoteMapElement FindNoteMapElementByObjectMapNote(ObjectMapNote note)
        {
            foreach (var item in NotesMapItemStorage.Items)
            {
                var noteMapElement = item as NoteMapElement;
                if (noteMapElement != null)
                {
                    if (noteMapElement.ObjectId == note.ObjectID && noteMapElement.ObjectType == note.ObjectType && noteMapElement.ObjectTag == note.Tag)
                        return noteMapElement;
                }
            }

            return null;
        }

        /// <summary>
        /// Marks matching elements as deleted
        /// </summary>
        /// <param name="objectCode"></param>
        /// <param name="objectId"></param>
        /// <param name="tag"></param>
        public void MarkElementsAsDeletedIfNecessary(short objectCode, int objectId, string tag)
        {
            List<IMapElement> mapElements = _allMapElements.Where(element => element.ObjectType == objectCode &&
                                                                             element.ObjectId == objectId &&
                                                                             element.Tag?.ToString() == tag).ToList();

            foreach (var mapElement in mapElements)
            {
                if (mapElement.HasNote)
                    RemoveNote(mapElement.Note);
                mapElement.MarkAsDeleted(_mapLocalizationTool.ElementDeletedText);
            }
        }

        /// <summary>
        /// Acts on the element last set by a click or GoTo, so a selection must exist.
        /// </summary>
        public void MarkSelectedElementAsDeleted()
        {
            _selectedMapElement.MarkAsDeleted(_mapLocalizationTool.ElementDeletedText);
        }
        #endregion

        #region Visibility

        /// <summary>
        /// Sets layers visibility property depending on ENUM value
        /// </summary>
        /// <param name="filterValue"></param>
        public void SetLayersVisible(int filterValue)
        {
            var mapMonitorFilterValue = (MapMonitorFilterValues)filterValue;

            _automationObjectsItemsLayer.Visible = _automationObjectsAnimationLayer.Visible = mapMonitorFilterValue.HasFlag(MapMonitorFilterValues.ShowAutomation);
            _automationObjectsItemsLayer.SetNotesVisible(NotesMapItemStorage, _automationObjectsItemsLayer.Visible);
            _cctvDeviceItemsLayer.Visible = mapMonitorFilterValue.HasFlag(MapMonitorFilterValues.ShowCctvDevice);
            _cctvDeviceItemsLayer.SetNotesVisible(NotesMapItemStorage, _cctvDeviceItemsLayer.Visible);
            _accessControlSystemPointerObjectLayer.Visible = _accessControlSystemAreasLayer.Visible = _accessControlSystemAnimationLayer.Visible = mapMonitorFilterValue.HasFlag(MapMonitorFilterValues.ShowAccessControl);
            _accessControlSystemPointerObjectLayer.SetNotesVisible(NotesMapItemStorage, _accessControlSystemPointerObjectLayer.Visible);
            _alarmSystemObjectItemsLayer.Visible = _alarmSystemObjectAreasLayer.Visible = _alarmSystemObjectAnimationLayer.Visible = mapMonitorFilterValue.HasFlag(MapMonitorFilterValues.ShowAlarmSystem);
            _alarmSystemObjectItemsLayer.SetNotesVisible(NotesMapItemStorage, _alarmSystemObjectItemsLayer.Visible);
            _fireProtectionSystemObjectItemsLayer.Visible = _fireProtectionSystemAreasLayer.Visible =  _fireProtectionSystemObjectAnimationLayer.Visible =mapMonitorFilterValue.HasFlag(MapMonitorFilterValues.ShowFireProtectionSystem);
            _fireProtectionSystemObjectItemsLayer.SetNotesVisible(NotesMapItemStorage, _fireProtectionSystemObjectItemsLayer.Visible);
        }

        #endregion

        /// <summary>
        /// Reads IsInAlarm from the current selection, so it needs an element selected by a
        /// right-click or GoTo.
        /// </summary>
        public void ShowCommonContextMenu(VisibleAndEnableState cctvPreviewVisibleAndEnableState,
            VisibleAndEnableState eventLogVisibleAndEnableState, bool shouldEnableRemoteCommandContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)  // "false" means disabled
        {
            _contextMenu = _contextMenuCreator.CreateCommonMenu(_selectedMapElement.IsInAlarm, cctvPreviewVisibleAndEnableState, eventLogVisibleAndEnableState, shouldEnableRemoteCommandContextMenuElement, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        /// <summary>
        /// Like the other ShowContextMenuFor methods, delegates building to _contextMenuCreator,
        /// keeps the menu in _contextMenu and shows it only when the creator returns one.
        /// </summary>
        public void ShowContextMenuForAccessDoor(VisibleAndEnableState cctvPreviewVisibleAndEnableState, VisibleAndEnableState eventLogVisibleAndEnableState,
            IList<MapElementCommandDefinition> commands,
            bool shouldEnableRemoteCommandContextMenuElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
            List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates
            )
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAccessDoor(commands, cctvPreviewVisibleAndEnableState, eventLogVisibleAndEnableState,
                shouldEnableRemoteCommandContextMenuElement, visibleAndEnableStateForConfirmAlarmContextMenuElement, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForAccessPoint(VisibleAndEnableState cctvPreviewVisibleAndEnableState, VisibleAndEnableState eventLogVisibleAndEnableState,
            bool shouldEnableRemoteCommandContextMenuElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
            List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates
        )
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAccessPoint(cctvPreviewVisibleAndEnableState, eventLogVisibleAndEnableState,
                shouldEnableRemoteCommandContextMenuElement, visibleAndEnableStateForConfirmAlarmContextMenuElement, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForAutomationPoint(VisibleAndEnableState eventLogVisibleAndEnableState,
            IList<MapElementCommandDefinition> commands,
            bool shouldEnableRemoteCommandContextMenuElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
            List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAutomationPoint(commands, eventLogVisibleAndEnableState,
                shouldEnableRemoteCommandContextMenuElement, visibleAndEnableStateForConfirmAlarmContextMenuElement, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }


        public void ShowContextMenuForAlarmZone(VisibleAndEnableState eventLogVisibleAndEnableState,
            List<MapElementCommandDefinition> commands,
            bool shouldEnableRemoteCommandContextMenuElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
            List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAlarmZone(commands, eventLogVisibleAndEnableState,
                shouldEnableRemoteCommandContextMenuElement, visibleAndEnableStateForConfirmAlarmContextMenuElement, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        /// <summary>
        /// The showPreviewOnCctvMonitor flag goes to the creator unchanged.
        /// </summary>
        public void ShowContextMenuForCctvChannel(VisibleAndEnableState cctvPreviewVisibleAndEnableState,
            List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates, 
            bool showPreviewOnCctvMonitor)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForCctvChannel(cctvPreviewVisibleAndEnableState,notesContextMenuElementsStates, showPreviewOnCctvMonitor);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        /// <summary>
        /// Unlike the common menu, the alarm-system menus take the element as a parameter instead
        /// of reading the selection.
        /// </summary>
        public void ShowContextMenuForAlarmSystemZone(VisibleAndEnableState cctvPreviewVisibleAndEnableState, VisibleAndEnableState eventLogVisibleAndEnableState,
            IMapElement mapElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
            List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAlarmSystemZone(mapElement,
                cctvPreviewVisibleAndEnableState,
                eventLogVisibleAndEnableState, visibleAndEnableStateForConfirmAlarmContextMenuElement, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForAlarmSystemInput(VisibleAndEnableState cctvPreviewVisibleAndEnableState,
            VisibleAndEnableState eventLogVisibleAndEnableState,
            IMapElement mapElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement,
            List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            // The element is cast to PointerMapElement, which gives null for an area element.
            _contextMenu = _contextMenuCreator.CreateMenuForAlarmSystemInput(mapElement as PointerMapElement,
                cctvPreviewVisibleAndEnableState,
                eventLogVisibleAndEnableState, visibleAndEnableStateForConfirmAlarmContextMenuElement, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForAlarmSystemOutput(VisibleAndEnableState eventLogVisibleAndEnableState,
            IMapElement mapElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAlarmSystemOutput(mapElement as PointerMapElement,
                eventLogVisibleAndEnableState, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForAttendanceZone(IMapElement pointerElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates, VisibleAndEnableState visibilityAndEnableStateForConfirmAlarmContextMenuElement)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForAttendanceZone(pointerElement, notesContextMenuElementsStates, visibilityAndEnableStateForConfirmAlarmContextMenuElement);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForMap(PointerMapElement pointerElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForMap(pointerElement, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForCompositeCommand(PointerMapElement pointerElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForCompositeCommand(pointerElement, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }


        public void ShowMenuForVirtualControllerObject(
            VisibleAndEnableState cctvPreviewVisibleAndEnableState,
            VisibleAndEnableState eventLogVisibleAndEnableState,
            IList<MapElementCommandDefinition> commands,
            bool shouldShowAlarmsContextMenuElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, 
            List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForVirtualControllerObject(commands, cctvPreviewVisibleAndEnableState,
                eventLogVisibleAndEnableState, shouldShowAlarmsContextMenuElement, visibleAndEnableStateForConfirmAlarmContextMenuElement, notesContextMenuElementsStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        public void ShowContextMenuForFireProtectionSystemVirtualTerminal(PointerMapElement pointerElement, bool shouldShowAlarmsContextMenuElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesCommandsVisibleAndEnableStates)
        {
            _contextMenu = _contextMenuCreator.CreateMenuForFireProtectionSystemVirtualTerminal(pointerElement, shouldShowAlarmsContextMenuElement, visibleAndEnableStateForConfirmAlarmContextMenuElement, notesCommandsVisibleAndEnableStates);

            if (_contextMenu != null)
                ShowContextMenu(_contextMenu);
        }

        /// <summary>
        /// Opens at the current cursor position in screen coordinates, not at the location of the
        /// click that selected the element.
        /// </summary>
        private void ShowContextMenu(PopupMenu contextMenu)
        {
            contextMenu.ShowPopup(new Point(Control.MousePosition.X, Control.MousePosition.Y));
        }

        /// <summary>
        /// For each state, updates the first AccessDoor element with that id. When that first match
        /// is not an AccessDoorMapPointerElement, the state is skipped, and ids with no element are
        /// ignored.
        /// </summary>
        public void UpdateDoorStates(IList<AccessDoorObjectState> doorStates)
        {
            foreach (var doorState in doorStates)
            {
                var element = _allMapElements.FirstOrDefault(mapElement => mapElement.ObjectId == doorState.DoorID && mapElement.ObjectType == (short)RacsCommandCode.AccessDoor) as AccessDoorMapPointerElement;
                if(element is null)
                    continue;

                element.UpdateState(doorState);
            }
        }

        /// <summary>
        /// An alarm zone can have both a marker and an area; each is looked up by element type and
        /// updated separately, and a missing one is skipped.
        /// </summary>
        public void UpdateAlarmZoneStates(IList<AlarmZoneObjectState> alarmZoneStates)
        {
            foreach (var alarmZoneState in alarmZoneStates)
            {
                var alarmZonePointerElement = _allMapElements.FirstOrDefault(mapElement =>
                    mapElement.ObjectId == alarmZoneState.AlarmZoneID 
                    && mapElement.ObjectType == (short)RacsCommandCode.AlarmZone 
                    && mapElement.ElementType ==  (int)MapItemElementType.Marker) as AlarmZoneMapPointerElement;

                alarmZonePointerElement?.UpdateState(alarmZoneState);

                var alarmZoneAreaMapElement = _allMapElements.FirstOrDefault(mapElement =>
                    mapElement.ObjectId == alarmZoneState.AlarmZoneID 
                    && mapElement.ObjectType == (short)RacsCommandCode.AlarmZone 
                    && mapElement.ElementType == (int)MapItemElementType.Area) as AlarmZoneAreaMapElement;

                alarmZoneAreaMapElement?.DrawElementState(alarmZoneState);
            }
        }

        /// <summary>
        /// Updates only the first AutomationPoint element with each id; states without a matching
        /// element are skipped.
        /// </summary>
        public void UpdateAutomationPointStates(IList<AutomationPointObjectState> automationPointStates)
        {
            foreach (var automationPointState in automationPointStates)
            {
                var element =
                    _allMapElements.FirstOrDefault(mapElement =>
                        mapElement.ObjectId == automationPointState.AutomationPointID &&
                        mapElement.ObjectType == (short)RacsCommandCode.AutomationPoint) as AutomationPointMapPointerElement;
                if(element is null)
                    continue;

                element.UpdateState(automationPointState);
            }
        }

        /// <summary>
        /// Hotel rooms are matched on the state's AccessPointID against HotelRoom-typed elements.
        /// </summary>
        public void UpdateHotelRoomStates(IList<HotelRoomObjectState> hotelRoomStates)
        {
            foreach (var hotelRoomState in hotelRoomStates)
            {
                var mapElement = _allMapElements.FirstOrDefault(mapE =>
                    mapE.ObjectId == hotelRoomState.AccessPointID &&
                    mapE.ObjectType == (short)RacsCommandCode.HotelRoom);

                var hotelRoomElement = mapElement as HotelRoomMapPointerElement;
                if (hotelRoomElement is null)
                    continue;

                hotelRoomElement.UpdateState(hotelRoomState);
            }
        }

        /// <summary>
        /// Updates attendance-zone counter elements by zone id and skips unmatched states.
        /// </summary>
        public void UpdateAttendanceZoneStates(IList<AttendanceZoneObjectState> attendanceZoneStates)
        {
            foreach (var attendanceZoneState in attendanceZoneStates)
            {
                var element =
                    _allMapElements.FirstOrDefault(mapElement =>
                        mapElement.ObjectId == attendanceZoneState.AttendanceZoneID &&
                        mapElement.ObjectType == (short)RacsCommandCode.AttendanceZone) as AttendanceZoneCounterMapPointerElement;

                if(element is null)
                    continue;

                element.UpdateState(attendanceZoneState);
            }
        }

        /// <summary>
        /// For each object, finds its marker and area by id and code, then dispatches on the code.
        /// Only alarm-system and fire-protection zones also redraw their area. Codes outside the
        /// switch are ignored, as are elements whose concrete type does not match the cast.
        /// </summary>
        public void UpdateSecuritySystemsObjectStates(IList<ISecuritySystemObject> newSecuritySystemObjectStates)
        {
            foreach (ISecuritySystemObject securitySystemObject in newSecuritySystemObjectStates)
            {
                var pointerMapElement = FindAccordingSecurityObjectInMapElements(
                    securitySystemObject.ObjectID, securitySystemObject.ObjectCode,
                    (short)MapItemElementType.Marker);

                var areaMapElement = FindAccordingSecurityObjectInMapElements(
                    securitySystemObject.ObjectID, securitySystemObject.ObjectCode,
                    (short)MapItemElementType.Area);

                switch (securitySystemObject.ObjectCode)
                {
                    case (short)RacsCommandCode.AlarmSystemInput:
                        (pointerMapElement as AlarmSystemInputMapPointerElement)?.UpdateState(securitySystemObject);
                        break;
                    case (short)RacsCommandCode.AlarmSystemOutput:
                        (pointerMapElement as AlarmSystemOutputMapPointerElement)?.UpdateState(securitySystemObject);
                        break;
                    case (short)RacsCommandCode.AlarmSystemZone:
                        (pointerMapElement as AlarmSystemZoneMapPointerElement)?.UpdateState(securitySystemObject);
                        (areaMapElement as AlarmSystemZoneAreaMapElement)?.DrawElementState(securitySystemObject);
                        break;
                    case (short)RacsCommandCode.FireProtectionSystemVirtualTerminal:
                        (pointerMapElement as FireProtectionSystemVirtualTerminalMapPointerElement)?.UpdateState(securitySystemObject);
                        break;
                    case (short)RacsCommandCode.FireProtectionSystemInput:
                        (pointerMapElement as FireProtectionSystemInputMapPointerElement)?.UpdateState(securitySystemObject);
                        break;
                    case (short)RacsCommandCode.FireProtectionSystemOutput:
                        (pointerMapElement as FireProtectionSystemOutputMapPointerElement)?.UpdateState(securitySystemObject);
                        break;
                    case (short)RacsCommandCode.FireProtectionSystemZone:
                        (pointerMapElement as FireProtectionSystemZoneMapPointerElement)?.UpdateState(securitySystemObject);
                        (areaMapElement as FireProtectionSystemZoneAreaMapElement)?.DrawElementState(securitySystemObject);
                        break;
                }
            }
        }

        /// <summary>
        /// First element matching id, object type and element type (marker or area); objectType is
        /// an int compared with the short ObjectType.
        /// </summary>
        private IMapElement FindAccordingSecurityObjectInMapElements(int objectID, int objectType, short mapElementObjectType)
         => _allMapElements.FirstOrDefault(mapElement =>
                mapElement.ObjectId == objectID &&
                mapElement.ObjectType == objectType &&
                mapElement.ElementType == mapElementObjectType);


        /// <summary>
        /// Stores the alarm on both the marker and the area for the object when they exist; the tag
        /// is not considered.
        /// </summary>
        public void SetLastNotConfirmedAlarmForMapElement(ObjectTypeAndID mapElementObjectInfo, Alarm alarm)
        {
            var pointerElement = GetPointerMapElement(mapElementObjectInfo.Type, mapElementObjectInfo.ID);
            var areaElement = GetAreaMapElement(mapElementObjectInfo.Type, mapElementObjectInfo.ID);
            
            pointerElement?.SetLastNotConfirmedAlarm(alarm);
            areaElement?.SetLastNotConfirmedAlarm(alarm);
        }

        /// <summary>
        /// Clears it by storing null on both elements.
        /// </summary>
        public void ClearLastNotConfirmedAlarmMapElement(ObjectTypeAndID mapElementObjectInfo)
        {
            var pointerElement = GetPointerMapElement(mapElementObjectInfo.Type, mapElementObjectInfo.ID);
            var areaElement = GetAreaMapElement(mapElementObjectInfo.Type, mapElementObjectInfo.ID);

            pointerElement?.SetLastNotConfirmedAlarm(null);
            areaElement?.SetLastNotConfirmedAlarm(null);
        }

        /// <summary>
        /// Reads from the marker only, so an object shown just as an area returns null.
        /// </summary>
        public Alarm GetLastNotConfirmedAlarmForMapElement(short objectType, int objectId)
        {
            var element = GetPointerMapElement(objectType, objectId);
            return element?.GetLastNotConfirmedAlarm();
        }

        /// <summary>
        /// Switches both the marker and the area into alarm appearance; either may be missing.
        /// </summary>
        public void ShowAlarm(short objectType, int objectId)
        {
            _logger.Trace($"SetMapElementAppearanceForAlarm. Object type: [{objectType}].[{objectId}]");
            
            var pointerMapElement = GetPointerMapElement(objectType, objectId);
            var areaMapElement = GetAreaMapElement(objectType, objectId);

            pointerMapElement?.OnAlarm();
            areaMapElement?.OnAlarm();
        }

        /// <summary>
        /// Resolves all elements first, then applies the alarms with rendering suspended, so the
        /// map repaints once. finally resumes rendering even if an OnAlarm call throws.
        /// </summary>
        public void ShowAlarms(List<(short, int)> alarms)
        {
            var pointerMapElements = new List<PointerMapElement>();
            var areaMapElements = new List<AreaMapElement>();

            foreach (var alarm in alarms)
            {
                var pointerMapElement = GetPointerMapElement(alarm.Item1, alarm.Item2);
                var areaMapElement = GetAreaMapElement(alarm.Item1, alarm.Item2);

                if (pointerMapElement != null)
                    pointerMapElements.Add(pointerMapElement);

                if (areaMapElement != null)
                    areaMapElements.Add(areaMapElement);
            }

            try
            {
                mapControl.SuspendRender();
                foreach (var pointerMapElement in pointerMapElements)
                {
                    pointerMapElement.OnAlarm();
                }

                foreach (var areaMapElement in areaMapElements)
                {
                    areaMapElement.OnAlarm();
                }
            }
            finally
            {
                mapControl.ResumeRender();
            }
        }

        /// <summary>
        /// Refreshes the alarm appearance of the object's marker and area without changing their
        /// alarm state.
        /// </summary>
        public void UpdateCurrentAlarmAppearance(short objectType, int objectId)
        {
            _logger.Trace($"UpdateCurrentAlarmAppearance. Object type: [{objectType}].[{objectId}]");

            var pointerMapElement = GetPointerMapElement(objectType, objectId);
            var areaMapElement = GetAreaMapElement(objectType, objectId);

            pointerMapElement?.UpdateAlarmAppearanceAsync();
            areaMapElement?.UpdateAlarmAppearanceAsync();
        }
        /// <summary>
        /// Reverses ShowAlarm for the object's marker and area.
        /// </summary>
        public void RemoveAppearanceWhichWasSetForAlarm(short objectType, int objectId)
        {
            _logger.Trace($"RemoveAppearanceWhichWasSetForAlarm. Object type: [{objectType}].[{objectId}]");

            PointerMapElement pointerMapElement = GetPointerMapElement(objectType, objectId);
            AreaMapElement areaMapElement = GetAreaMapElement(objectType, objectId);

            pointerMapElement?.OnAlarmCancelled();
            areaMapElement?.OnAlarmCancelled();
        }

        /// <summary>
        /// Prefers the marker. It zooms to it with factor 3.01, passing the animation layers and
        /// the token, and then selects it. An area-only object is just centred and does not become
        /// the selection. An unknown object does nothing.
        /// </summary>
        public async Task GoTo(int objectId, short objectType, CancellationToken cancellationToken)
        {
            var pointerMapElement = GetPointerMapElement(objectType, objectId);
            var areaMapElement = GetAreaMapElement(objectType, objectId);

            if (pointerMapElement is null && areaMapElement is null)
                return;

            if (pointerMapElement != null)
            {
                await mapControl.ZoomAsync(pointerMapElement, 3.01, false, _animationLayers, cancellationToken);
                _selectedMapElement = pointerMapElement;
            }
            else
            {
                mapControl.SetCenterPoint(areaMapElement);
            }
        }

        /// <summary>
        /// Optional tag narrows the marker lookup; GetAreaMapElement never filters by tag.
        /// </summary>
        private PointerMapElement GetPointerMapElement(short objectType, int objectId, string objectTag = null)
        {
            var mapElement = GetMapElement(objectType, objectId, objectTag,(short)MapItemElementType.Marker);
            return mapElement as PointerMapElement;
        }
        private AreaMapElement GetAreaMapElement(short objectType, int objectId)
        {
            var mapElement = GetMapElement(objectType, objectId, null, (short)MapItemElementType.Area);
            return mapElement as AreaMapElement;
        }

        /// <summary>
        /// The tag filter applies only when objectTag is non-empty; otherwise the tag is ignored.
        /// Example: two markers of the same type and id tagged "A" and "B" give the first one in
        /// list order for a null tag, and the exact one for "B".
        /// </summary>
        private IMapElement GetMapElement(short objectType, int objectId, string objectTag, short mapElementType)
        {
            if (!objectTag.IsNullOrEmpty())
                return
                    _allMapElements.FirstOrDefault(
                        mapElement => mapElement.ObjectType == objectType && mapElement.ObjectId == objectId && mapElement.Tag.ToString() == objectTag && mapElement.ElementType == mapElementType);

            return
                _allMapElements.FirstOrDefault(
                    mapElement => mapElement.ObjectType == objectType && mapElement.ObjectId == objectId && mapElement.ElementType == mapElementType);
        }

        /// <summary>
        /// Returns back Map Control's window (TooltipWindow) play handle.
        /// </summary>
        /// <returns></returns>
        public IntPtr GetCctvTooltipWindowPlayHandle()
        {
            // Exposes the flyout's play handle so the host can render video into the preview
            // window.
            return _cctvChannelPreviewFlyoutControl.PlayHandle;
        }

        /// <summary>
        /// Adds range of map elements to proper storages
        /// </summary>
        /// <param name="mapElements"></param>
        public void FillElements(IList<MapItem> mapElements)
        {
            _floatingNoteCallout = new NoteMapElement();
            _floatingNoteCallout.Visible = false;
            _floatingNoteCallout.AllowHtmlText = true;
            _floatingNoteCallout.UseAnimation = false;
            _floatingNoteCallout.ObjectType = 0;
            // Cast throws InvalidCastException if any item is not an IMapElement.
            _allMapElements = mapElements.Cast<IMapElement>().ToList();

            PointerMapElement[] pointerElements = mapElements.OfType<PointerMapElement>().ToArray();
            AreaMapElement[] areaElements = mapElements.OfType<AreaMapElement>().ToArray();

            // Types not listed in any group below stay in _allMapElements but get no storage, so
            // they are searchable yet not drawn by these layers.
            PointerMapElement[] accessControlElements = pointerElements.Where(element =>
                element.ObjectType == (short)RacsCommandCode.AccessPoint ||
                element.ObjectType == (short)RacsCommandCode.AccessDoor ||
                element.ObjectType == (short)RacsCommandCode.HotelRoom ||
                element.ObjectType == (short)RacsCommandCode.AttendanceZone ||
                element.ObjectType == (short)RacsCommandCode.ActiveAccessPoint).ToArray();

            AreaMapElement[] accessControlAreaElements = areaElements.Where(element =>
                element.ObjectType == (short)RacsCommandCode.AccessPoint ||
                element.ObjectType == (short)RacsCommandCode.AccessDoor ||
                element.ObjectType == (short)RacsCommandCode.HotelRoom ||
                element.ObjectType == (short)RacsCommandCode.AttendanceZone ||
                element.ObjectType == (short)RacsCommandCode.ActiveAccessPoint).ToArray();

            PointerMapElement[] automationSystemElements = pointerElements.Where(element => element.ObjectType == (short)RacsCommandCode.AutomationPoint).ToArray();
            
            PointerMapElement[] cctvElements = pointerElements.Where(element => element.ObjectType == (short)RacsCommandCode.CctvChannel).ToArray();
            
            // composite commands, which the map editor places, go with the maps' pointers
            PointerMapElement[] mapsElements = pointerElements.Where(element => element.ObjectType == (short)RacsCommandCode.Map ||
                element.ObjectType == (short)Dratara.Application.Services.Images.ObjectType.CompositeCommand).ToArray();

            AreaMapElement[] mapsAreas = areaElements.Where(element => element.ObjectType == (short)RacsCommandCode.Map).ToArray();

            PointerMapElement[] alarmSystemElements = pointerElements.Where(element =>
                element.ObjectType == (short)RacsCommandCode.AlarmZone ||
                element.ObjectType == (short)RacsCommandCode.AlarmSystemInput ||
                element.ObjectType == (short)RacsCommandCode.AlarmSystemOutput ||
                element.ObjectType == (short)RacsCommandCode.AlarmSystemZone).ToArray();

            AreaMapElement[] alarmSystemAreas = areaElements.Where(element =>
                element.ObjectType == (short)RacsCommandCode.AlarmZone ||
                element.ObjectType == (short)RacsCommandCode.AlarmSystemInput ||
                element.ObjectType == (short)RacsCommandCode.AlarmSystemOutput ||
                element.ObjectType == (short)RacsCommandCode.AlarmSystemZone).ToArray();

            var fireProtectionSystemElements = pointerElements.Where(element =>
                element.ObjectType == (short)RacsCommandCode.FireProtectionSystemVirtualTerminal ||
                element.ObjectType == (short)RacsCommandCode.FireProtectionSystemInput ||
                element.ObjectType == (short)RacsCommandCode.FireProtectionSystemOutput ||
                element.ObjectType == (short)RacsCommandCode.FireProtectionSystemZone).ToArray();

            var fireProtectionSystemAreas = areaElements.Where(element =>
                element.ObjectType == (short)RacsCommandCode.FireProtectionSystemVirtualTerminal ||
                element.ObjectType == (short)RacsCommandCode.FireProtectionSystemInput ||
                element.ObjectType == (short)RacsCommandCode.FireProtectionSystemOutput ||
                element.ObjectType == (short)RacsCommandCode.FireProtectionSystemZone).ToArray();

            AccessControlItemsStorage.Items.AddRange(accessControlElements);
            AccessControlAreasStorage.Items.AddRange(accessControlAreaElements);

            AutomationObjectItemStorage.Items.AddRange(automationSystemElements);
            CctvObjectItemStorage.Items.AddRange(cctvElements);
            MapsObjectItemsStorage.Items.AddRange(mapsElements);
            MapsObjectsAreasStorage.Items.AddRange(mapsAreas);

            AlarmSystemObjectItemStorage.Items.AddRange(alarmSystemElements);
            AlarmSystemObjectAreasStorage.Items.AddRange(alarmSystemAreas);

            FireProtectionSystemItemsStorage.Items.AddRange(fireProtectionSystemElements);
            FireProtectionSystemAreasStorage.Items.AddRange(fireProtectionSystemAreas);

            // Runs after the storages are filled. GetAnimationStorage throws for any type it does
            // not list, so such an element stops the method before the floating callout and notes
            // are added.
            pointerElements.ForEach(element => element.SetAnimator(mapControl.MapItemAnimator, GetAnimationStorage(element.ObjectType)));
            areaElements.ForEach(element => element.SetAnimator(mapControl.MapItemAnimator, GetAnimationStorage(element.ObjectType)));

            // Placed at the map centre because it starts hidden; ShowNoteForPointerMapElement
            // moves it before showing.
            _floatingNoteCallout.Location = mapControl.CenterPoint;
            NotesMapItemStorage.Items.Add(_floatingNoteCallout);

            FillNotes(pointerElements);
        }

        /// <summary>
        /// Adds a callout only for notes that are both present and always-visible; other notes
        /// appear only on demand as the floating callout.
        /// </summary>
        private void FillNotes(PointerMapElement[] pointerElements)
        {
            foreach (var element in pointerElements)
            {
                if (element.HasNote && element.Note.AlwaysVisible)
                {
                    NotesMapItemStorage.Items.Add(NoteMapElement.Create(element));
                }
            }
        }

        /// <summary>
        /// Maps an object type to the animation storage its elements animate into. Access-control
        /// types, automation, maps and composite commands, alarm types and fire protection types
        /// each share one storage, and CCTV channels get null. Any other type throws
        /// ArgumentException.
        /// </summary>
        private MapItemStorage GetAnimationStorage(short objectType)
        {
            return objectType switch
            {
                (short)RacsCommandCode.AccessPoint or (short)RacsCommandCode.HotelRoom or (short)RacsCommandCode.AccessDoor
                    or (short)RacsCommandCode.AttendanceZone or (short)RacsCommandCode.ActiveAccessPoint
                    => AccessControlAnimationItemsStorage,
                (short)RacsCommandCode.AutomationPoint => AutomationObjectAnimationItemsStorage,
                (short)RacsCommandCode.CctvChannel => null,
                (short)RacsCommandCode.Map or (short)Dratara.Application.Services.Images.ObjectType.CompositeCommand => MapsObjectAnimationItemsStorage,
                (short)RacsCommandCode.AlarmZone or (short)RacsCommandCode.AlarmSystemInput or
                    (short)RacsCommandCode.AlarmSystemOutput or (short)RacsCommandCode.AlarmSystemZone
                    => AlarmSystemObjectAnimationItemsStorage,
                (short)RacsCommandCode.FireProtectionSystemVirtualTerminal or (short)RacsCommandCode.FireProtectionSystemInput or 
                    (short)RacsCommandCode.FireProtectionSystemOutput or (short)RacsCommandCode.FireProtectionSystemZone
                    => FireProtectionSystemAnimationItemsStorage,
                _ => throw new ArgumentException("Object type is not supported")
            };
        }

        /// <summary>
        /// Shows overlay form over the map
        /// </summary>
        /// <param name="startupDelay"></param>
        public void ShowOverlayForm(int startupDelay)
        {
            _activeOverlayFormHandle = 
                SplashScreenManager.ShowOverlayForm(mapControl, new OverlayWindowOptions(false, false, BackColor, null, 0.5, null, null, null, null, startupDelay, new Size(64, 64)));
        }

        /// <summary>
        /// Closess overlay form if it's open
        /// </summary>
        public void CloseOverlayForm()
        {
            _activeOverlayFormHandle?.Close();
        }

        /// <summary>
        /// Hands the bar's zoom editor to the map control to bind.
        /// </summary>
        public void InitializeZoomTrackBar(BarEditItem zoomTrackBarEdit)
        {
            mapControl.InitializeZoomTrackBar(zoomTrackBarEdit);
        }

        /// <summary>
        /// Tears down the current map with rendering suspended: it clears the animation list,
        /// unsubscribes the viewport event, disposes the backing layer, clears and disposes
        /// storages, and removes and disposes every layer. InitializeItemLayers must run again
        /// before FillElements, since the storages are gone. finally always resumes rendering.
        /// </summary>
        public void ClearSelectedMap()
        {
            try
            {
                mapControl.SuspendRender();

                _animationLayers?.Clear();

                //UnsubscribeEvents
                UnsubscribeViewportChangedEvent();
                
                mapControl.DisposeBackingLayer();

                ClearUICollections();

                // Iterates from the end so each removal leaves the indexes still to visit
                // unchanged.
                for (int i = mapControl.Layers.Count - 1; i >= 0; i--)
                {
                    var layer = mapControl.Layers[i];
                    mapControl.Layers.Remove(layer);
                    layer.Dispose();
                }

                // MiniMap may be null; in that case its layers are skipped.
                mapControl.MiniMap?.Layers.Clear();
            }
            finally
            {
                mapControl.ResumeRender();
            }
        }

        /// <summary>
        /// Hides the minimap and collapses the layout item holding the map; it assumes a minimap
        /// exists, which InitializeComponent provides.
        /// </summary>
        public void HideMapControl()
        {
            mapControl.MiniMap.Visible = false;
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Null-safe; does nothing when the map has no animator.
        /// </summary>
        public void StartAnimator()
        {
            mapControl.MapItemAnimator?.Start();
        }

        /// <summary>
        /// Awaits the animator's stop so callers can continue after animations have ended.
        /// </summary>
        public async Task StopAnimatorAsync()
        {
            if (mapControl.MapItemAnimator == null)
                return;

            await mapControl.MapItemAnimator.StopAsync();
        }

        /// <summary>
        /// Shows a status or error text inside the preview flyout.
        /// </summary>
        public void SetCctvTooltipDescription(string message, bool isError)
        {
            _cctvChannelPreviewFlyoutControl?.SetDescription(message, isError);
        }

        /// <summary>
        /// Marshalled to the UI thread and a no-op when no preview is open. Hiding it runs the
        /// Hiding and Hidden handlers, which wait for _playStarted and then release the semaphore.
        /// </summary>
        public void CloseCctvChannelPlayPanel()
        {
            _invoker.BeginInvokeOrRun(()=> {
                if (_cctvChannelPreviewFlyoutControl.FlyoutPanelState.IsActive)
                {
                    _logger.Trace("CloseCctvChannelPlayPanel");
                    _cctvChannelPreviewFlyoutControl.HideBeakForm(true);
                }
            });
        }

        /// <summary>
        /// Clears _playStarted, so the next hide of the preview waits up to 30 seconds for
        /// ReleaseStartPlaySemaphore.
        /// </summary>
        public void SetStarPlaySemaphore()
        {
            _playStarted = false;
        }

        /// <summary>
        /// Sets _playStarted, ending any spin in the Hiding handler.
        /// </summary>
        public void ReleaseStartPlaySemaphore()
        {
            _playStarted = true;
        }

        /// <summary>
        /// Disposes the flyout and the tooltip controls on every call, whatever the disposing flag;
        /// designer components are disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _cctvChannelPreviewFlyoutControl.Dispose();
            _accessDoorTooTipControl.Dispose();
            _alarmSystemInputToolTipControl.Dispose();
            _alarmSystemOutputToolTipControl.Dispose();
            _alarmSystemZoneToolTipControl.Dispose();
            _alarmZoneToolTipControl.Dispose();
            _automationPointToolTipControl.Dispose();
            _fireProtectionSystemObjectToolTipControl.Dispose();
            _hotelToolTipControl.Dispose();
            _nameToolTipControl.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Thin pass-through used by ClearSelectedMap before the backing layer is disposed.
        /// </summary>
        private void UnsubscribeViewportChangedEvent()
        {
            mapControl.UnsubscribeViewportChangedEvent();
        }
        
        /// <summary>
        /// Clears items before disposing each storage. NotesMapItemStorage is disposed without
        /// being cleared first.
        /// </summary>
        private void ClearUICollections()
        {
            AccessControlItemsStorage.Items.Clear();
            AccessControlAnimationItemsStorage.Items.Clear();
            AccessControlAreasStorage.Items.Clear();
            AccessControlItemsStorage.Dispose();
            AccessControlAnimationItemsStorage.Dispose();
            AccessControlAreasStorage.Dispose();

            AutomationObjectItemStorage.Items.Clear();
            AutomationObjectItemStorage.Dispose();

            CctvObjectItemStorage.Items.Clear();
            CctvObjectItemStorage.Dispose();

            AlarmSystemObjectItemStorage.Items.Clear();
            AlarmSystemObjectAnimationItemsStorage.Items.Clear();
            AlarmSystemObjectAreasStorage.Items.Clear();
            AlarmSystemObjectItemStorage.Dispose();
            AlarmSystemObjectAnimationItemsStorage.Dispose();
            AlarmSystemObjectAreasStorage.Dispose();

            FireProtectionSystemItemsStorage.Items.Clear();
            FireProtectionSystemAnimationItemsStorage.Items.Clear();
            FireProtectionSystemAreasStorage.Items.Clear();
            FireProtectionSystemItemsStorage.Dispose();
            FireProtectionSystemAnimationItemsStorage.Dispose();
            FireProtectionSystemAreasStorage.Dispose();

            MapsObjectItemsStorage.Items.Clear();
            MapsObjectAnimationItemsStorage.Items.Clear();
            MapsObjectsAreasStorage.Items.Clear();
            MapsObjectItemsStorage.Dispose();
            MapsObjectAnimationItemsStorage.Dispose();
            MapsObjectsAreasStorage.Dispose();

            NotesMapItemStorage.Dispose();
        }

        /// <summary>
        /// Moves a visible callout next to its pointer after a zoom. Hidden callouts are skipped,
        /// and the pointer is found by the callout's id, type and tag. The move is made only when
        /// the pointer's text is visible, and SetNewLocationIfRequired decides whether the location
        /// actually changes.
        /// </summary>
        private void UpdatedNoteLocation(NoteMapElement noteMapElement)
        {
            if (noteMapElement.Visible == false)
                return;

            var note = new ObjectMapNote()
            {
                ObjectID = noteMapElement.ObjectId,
                ObjectType = noteMapElement.ObjectType,
                Tag = noteMapElement.ObjectTag
            };

            var element = GetPointerMapElement(note.ObjectType, note.ObjectID, note.Tag);

            if (element != null && element.TextVisible)
                noteMapElement.SetNewLocationIfRequired(element.GetNoteLocation());
        }

        #region Layers initialization

        /// <summary>
        /// Creates a fresh storage for every public storage property, replacing any instance the
        /// host assigned earlier.
        /// </summary>
        private void InitializeMapItemStorages()
        {

            NotesMapItemStorage = new MapItemStorage();

            AccessControlItemsStorage = new MapItemStorage();
            AccessControlAnimationItemsStorage = new MapItemStorage();
            AccessControlAreasStorage = new MapItemStorage();

            AutomationObjectItemStorage = new MapItemStorage();
            AutomationObjectAnimationItemsStorage = new MapItemStorage();

            CctvObjectItemStorage = new MapItemStorage();

            AlarmSystemObjectItemStorage = new MapItemStorage();
            AlarmSystemObjectAnimationItemsStorage = new MapItemStorage();
            AlarmSystemObjectAreasStorage = new MapItemStorage();

            FireProtectionSystemItemsStorage = new MapItemStorage();
            FireProtectionSystemAnimationItemsStorage = new MapItemStorage();
            FireProtectionSystemAreasStorage = new MapItemStorage();

            MapsObjectItemsStorage = new MapItemStorage();
            MapsObjectAnimationItemsStorage = new MapItemStorage();
            MapsObjectsAreasStorage = new MapItemStorage();

        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: a layout control fills the user control and hosts mapControl. The map
        /// has animation and rotation off, GDI+ rendering and element selection disabled. Its
        /// dynamic minimap's viewport fill has alpha 170 of 255, so the map shows through.
        /// </summary>
        private void InitializeComponent()
        {
            MiniMap miniMap = new MiniMap();
            DynamicMiniMapBehavior dynamicMiniMapBehavior = new DynamicMiniMapBehavior();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            mapControl = new DrataraMapControl();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mapControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(mapControl);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(1198, 601);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            Root.Size = new Size(1198, 601);
            Root.TextVisible = false;
            // 
            // mapControl
            // 
            mapControl.EnableAnimation = false;
            mapControl.EnableRotation = false;
            mapControl.Location = new Point(5, 5);
            miniMap.Behavior = dynamicMiniMapBehavior;
            miniMap.ViewportStyle.Fill = Color.FromArgb(170, 180, 219, 247);
            mapControl.MiniMap = miniMap;
            mapControl.Name = "mapControl";
            mapControl.RenderMode = RenderMode.GdiPlus;
            mapControl.SelectionMode = ElementSelectionMode.None;
            mapControl.Size = new Size(1188, 591);
            mapControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = mapControl;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1192, 595);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // MapMonitorControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "MapMonitorControl";
            Size = new Size(1198, 601);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)mapControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
