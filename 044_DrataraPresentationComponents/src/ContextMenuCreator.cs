/*
 * Builds DevExpress context menus for the map's element types and turns menu clicks into
 * CommandExecute events that carry a command name and an optional numeric code. The constructor
 * creates one BarManager and one fixed set of BarButtonItem objects, and links each of them once
 * into the shared _popupMenu. Every Create... method reuses these same items. It first hides all
 * of them and strips extra links, then either builds a fresh PopupMenu that links the items it
 * needs or returns the shared menu, and finally switches on the items and enabled flags that fit
 * the element. Because items, their Visibility and their Enabled flags are shared, the menu from
 * the latest Create... call is the one whose state is current, and menus returned earlier change
 * along with it. SetCommandStates must supply command states before any builder that reads them
 * through GetCommandState, and the caption setters supply the visible texts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core.Enumerations;
using Dratara.Presentation.Components.Map;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

namespace Dratara.Presentation.Components
{
    /// <summary>
    /// Holds a single set of menu items per instance and rewrites their state on each request. Some
    /// builders return a new PopupMenu and others return the shared one, so a returned menu
    /// reflects only the most recent Create... call.
    /// </summary>
    public class ContextMenuCreator
    {
        #region Fields
        
        /// <summary>
        /// Owns every item, submenu and menu made here. Its Form is the control passed to the
        /// constructor, set in InitMenuItems.
        /// </summary>
        private BarManager _barManager;        
        /// <summary>
        /// Shared menu, filled once in InitMenuItems with every fixed item. Its links are the
        /// index-0 links that ClearItemLinks keeps. The builders for CCTV channels, alarm system
        /// outputs, attendance zones, maps, composite commands and fire protection terminals return
        /// this menu and control what it shows only through item Visibility.
        /// </summary>
        private PopupMenu _popupMenu;
        /// <summary>
        /// Fixed items are created once and may be linked into both the shared menu and per-call
        /// menus. Their Visibility, Enabled and Caption are item properties, so a change applies to
        /// every link of the item at once.
        /// </summary>
        private BarButtonItem _menuItemExecuteRemoteCommand;
        private BarButtonItem _menuItemExecuteDefaultRemoteCommand;
        private BarButtonItem _menuItemShowEventLog;
        private BarButtonItem _menuItemShowCctvPreview;
        private BarButtonItem _menuItemChannelPreview;
        private BarButtonItem _menuItemChannelPreviewOnCctvMonitor;
        private BarButtonItem _menuItemClearAlarm;
        private BarButtonItem _menuItemShowAlarms;
        /// <summary>
        /// Made by the same factory as _menuItemShowAlarms, so it has the same Tag and raises the
        /// ShowAlarms command. Only its caption, set through MenuItemShowAssociatedItemsAlarmsText,
        /// tells the two apart.
        /// </summary>
        private BarButtonItem _menuItemShowAlarmsWithAssociatedItemsAlarms;
        private BarButtonItem _menuItemConfirmAlarm;        
        private BarButtonItem _menuItemArmAlarmSystemZone;
        private BarButtonItem _menuItemDisarmAlarmSystemZone;
        private BarButtonItem _menuItemClearAlarmSystemZoneAlarm;
        private BarButtonItem _menuItemBlockAlarmSystemInput;
        private BarButtonItem _menuItemUnBlockAlarmSystemInput;
        private BarButtonItem _menuItemTurnOnAlarmSystemOutput;
        private BarButtonItem _menuItemTurnOffAlarmSystemOutput;
        private BarButtonItem _menuItemShowUsersInsideAttendanceZone;
        private BarButtonItem _menuItemProceedToMap;
        private BarButtonItem _menuItemExecuteCompositeCommand;
        /// <summary>
        /// Only CreateMenuForAccessDoor makes this entry visible, and its state mirrors the event
        /// log entry.
        /// </summary>
        private BarButtonItem _menuItemShowAccessDoorLog;
        private BarButtonItem _menuItemAddNote;
        private BarButtonItem _menuItemEditNote;
        private BarButtonItem _menuItemDeleteNote;
        private BarButtonItem _menuItemShowNote;

        /// <summary>
        /// Pairs of a numeric command code and an allowed flag, set by SetCommandStates. The field
        /// is null until that call and is read only by GetCommandState.
        /// </summary>
        private IList<KeyValuePair<int, bool>> _racsCommandStates;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Builds the bar manager and all fixed items at once, so the caption setters and the
        /// builders can be used as soon as construction finishes.
        /// </summary>
        public ContextMenuCreator(Control parentControl)
        {
            InitMenuItems(parentControl);
        }
        #endregion Constructors

        #region Interface
        /// <summary>
        /// Keeps the list reference as given, so later changes the caller makes to that list are
        /// seen by the next builder. It must be called before CreateMenuForAlarmSystemZone,
        /// CreateMenuForAlarmSystemInput or CreateMenuForAlarmSystemOutput, because their
        /// GetCommandState calls read this field.
        /// </summary>
        public void SetCommandStates(IList<KeyValuePair<int, bool>> racsCommandStates)
        {
            _racsCommandStates = racsCommandStates;
        }

        /// <summary>
        /// Builds a new menu with both remote command entries, then the event log and the CCTV
        /// preview, each starting a group, then the note entries. The remote command entries are
        /// always visible but enabled only when shouldEnableRemoteCommandContextMenuElement is
        /// true. The clear alarm item's visibility follows isAlarm.
        /// </summary>
        public PopupMenu CreateCommonMenu(bool isAlarm, VisibleAndEnableState cctvPreviewVisibleAndEnableState, VisibleAndEnableState eventLogVisibleAndEnableState, bool shouldEnableRemoteCommandContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            // Resets every fixed item to hidden so that entries from the previous element's menu
            // do not carry over. Enabled flags are not reset here and keep their last values until
            // a builder sets them again.
            MakeAllMenuItemsNotVisible();                                 
            // Runs before any AddItem below, so it strips only links left by earlier builds and
            // never the links this call creates.
            ClearItemLinks();
            
            // A fresh menu for each call. It links shared items, so each AddItem appends one more
            // link to that item's Links collection.
            var popupMenu = new PopupMenu(_barManager);
            popupMenu.AddItem(_menuItemExecuteRemoteCommand);
            popupMenu.AddItem(_menuItemExecuteDefaultRemoteCommand);            
            _menuItemExecuteRemoteCommand.Enabled = shouldEnableRemoteCommandContextMenuElement;
            _menuItemExecuteDefaultRemoteCommand.Enabled = shouldEnableRemoteCommandContextMenuElement;                     
            var showEventLogBarItemLink = popupMenu.AddItem(_menuItemShowEventLog);
            // BeginGroup is set on the link rather than the item, so this separator belongs to
            // this menu only.
            showEventLogBarItemLink.BeginGroup = true;
            var showCctvPreviewLink = popupMenu.AddItem(_menuItemShowCctvPreview);
            showCctvPreviewLink.BeginGroup = true;
            // The caller's state pair drives the preview entry: Visible maps to Always or Never,
            // and Enabled is copied as is. For example, Visible true with Enabled false shows a
            // greyed-out entry.
            _menuItemShowCctvPreview.Visibility = cctvPreviewVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowCctvPreview.Enabled = cctvPreviewVisibleAndEnableState.Enabled;
            
            _menuItemClearAlarm.Visibility = isAlarm ? BarItemVisibility.Always : BarItemVisibility.Never;
            
            _menuItemExecuteRemoteCommand.Visibility = BarItemVisibility.Always;
            _menuItemExecuteDefaultRemoteCommand.Visibility = BarItemVisibility.Always;                        
            _menuItemShowEventLog.Visibility = eventLogVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowEventLog.Enabled = eventLogVisibleAndEnableState.Enabled;

            // The notes are linked before SetNoteItemsVisibility because that method walks each
            // note item's current links and adjusts their Visible and BeginGroup. Links added
            // after that call would not be adjusted.
            AddNotesMenuItemsToPopupMenu(popupMenu);
            SetNoteItemsVisibility(notesContextMenuElementsStates);            
            return popupMenu;
        }

        /// <summary>
        /// Access door menu: the remote command entries, an optional Commands submenu built from
        /// commands, the event log, the door log, alarms, confirm alarm, the CCTV preview and the
        /// notes. The event log state drives both log entries, and alarms are always shown.
        /// </summary>
        public PopupMenu CreateMenuForAccessDoor(IList<MapElementCommandDefinition> commands, VisibleAndEnableState cctvPreviewVisibleAndEnableState, VisibleAndEnableState eventLogVisibleAndEnableState, 
            bool shouldEnableRemoteCommandContextMenuElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            var popupMenu = new PopupMenu(_barManager);
            popupMenu.AddItem(_menuItemExecuteRemoteCommand);
            popupMenu.AddItem(_menuItemExecuteDefaultRemoteCommand);
            
            // An empty list adds no submenu. A non-empty list yields one submenu captioned by
            // MenuItemCommandsCaption, which is null until set.
            if (commands.Any())
            {
                // The submenu and its items are created on each call and are not kept in fields,
                // so ClearItemLinks and MakeAllMenuItemsNotVisible never touch them.
                var barSubItemSilentRemoteCommands = new BarSubItem(_barManager, MenuItemCommandsCaption);
                // The submenu glyph is the execute image taken without a size argument, unlike the
                // 16 by 16 glyphs of the items inside it.
                barSubItemSilentRemoteCommands.Glyph = ViewServicesCache.SystemImageService["execute"].ToBitmap();
                foreach (MapElementCommandDefinition elementCommandDefinition in commands)
                {
                    // Each definition becomes a new item whose click raises ExecuteRemoteCommand
                    // with that definition's code. The link takes BeginGroup from the definition,
                    // so separators inside the submenu follow the supplied order.
                    var itemLink = barSubItemSilentRemoteCommands.AddItem(CreateSilentRemoteCommandBarItem(elementCommandDefinition));
                    itemLink.BeginGroup = elementCommandDefinition.BeginGroup;
                }
                popupMenu.AddItem(barSubItemSilentRemoteCommands);
            }

            var showEventLogBarItemLink = popupMenu.AddItem(_menuItemShowEventLog);
            showEventLogBarItemLink.BeginGroup = true;
            popupMenu.AddItem(_menuItemShowAccessDoorLog);
            popupMenu.AddItem(_menuItemShowAlarms);
            popupMenu.AddItem(_menuItemConfirmAlarm);
            var showCctvPreviewLink = popupMenu.AddItem(_menuItemShowCctvPreview);
            showCctvPreviewLink.BeginGroup = true;
            AddNotesMenuItemsToPopupMenu(popupMenu);
            
            // Called after the notes are linked, for the same reason as in CreateCommonMenu.
            SetNoteItemsVisibility(notesContextMenuElementsStates);                        

            // Enabled and Visibility are set after the links are added. Since they are item
            // properties, they apply to the links just created as well.
            _menuItemExecuteRemoteCommand.Enabled = shouldEnableRemoteCommandContextMenuElement;
            _menuItemExecuteDefaultRemoteCommand.Enabled = shouldEnableRemoteCommandContextMenuElement;
            _menuItemConfirmAlarm.Enabled = visibleAndEnableStateForConfirmAlarmContextMenuElement.Enabled;
            _menuItemShowCctvPreview.Visibility = cctvPreviewVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowCctvPreview.Enabled = cctvPreviewVisibleAndEnableState.Enabled;           
            
            _menuItemExecuteRemoteCommand.Visibility = BarItemVisibility.Always;
            _menuItemExecuteDefaultRemoteCommand.Visibility = BarItemVisibility.Always;                        
            _menuItemShowEventLog.Visibility = eventLogVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowEventLog.Enabled = eventLogVisibleAndEnableState.Enabled;
            // The door log has no state of its own and copies the event log's flags. For example,
            // Visible true with Enabled false shows both log entries greyed out.
            _menuItemShowAccessDoorLog.Visibility = eventLogVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowAccessDoorLog.Enabled = eventLogVisibleAndEnableState.Enabled;
            // Confirm alarm is shown and enabled from its own state, independent of the event log.
            _menuItemConfirmAlarm.Visibility = visibleAndEnableStateForConfirmAlarmContextMenuElement.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;            
            _menuItemShowAlarms.Visibility = BarItemVisibility.Always;
            
            return popupMenu;
        }

        /// <summary>
        /// Automation point menu: the remote command entries, an optional Commands submenu, the
        /// event log, alarms, confirm alarm and the notes. There is no CCTV preview or door log.
        /// </summary>
        public PopupMenu CreateMenuForAutomationPoint(IList<MapElementCommandDefinition> commands, VisibleAndEnableState eventLogVisibleAndEnableState, bool shouldEnableRemoteCommandContextMenuElement, 
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            var popupMenu = new PopupMenu(_barManager);
            popupMenu.AddItem(_menuItemExecuteRemoteCommand);
            popupMenu.AddItem(_menuItemExecuteDefaultRemoteCommand);
            
            // Same submenu construction as in CreateMenuForAccessDoor. An empty list adds nothing.
            if (commands.Any())
            {
                var barSubItemSilentRemoteCommands = new BarSubItem(_barManager, MenuItemCommandsCaption);
                barSubItemSilentRemoteCommands.Glyph = ViewServicesCache.SystemImageService["execute"].ToBitmap();
                foreach (MapElementCommandDefinition elementCommandDefinition in commands)
                {
                    var itemLink = barSubItemSilentRemoteCommands.AddItem(CreateSilentRemoteCommandBarItem(elementCommandDefinition));
                }
                popupMenu.AddItem(barSubItemSilentRemoteCommands);
            }

            // The event log begins a group, separating it from the remote command entries and the
            // submenu above it.
            var showEventLogBarItemLink = popupMenu.AddItem(_menuItemShowEventLog);
            showEventLogBarItemLink.BeginGroup = true;            
            popupMenu.AddItem(_menuItemShowAlarms);
            popupMenu.AddItem(_menuItemConfirmAlarm);            
            AddNotesMenuItemsToPopupMenu(popupMenu);
            
            SetNoteItemsVisibility(notesContextMenuElementsStates);                        

            _menuItemExecuteRemoteCommand.Enabled = shouldEnableRemoteCommandContextMenuElement;
            _menuItemExecuteDefaultRemoteCommand.Enabled = shouldEnableRemoteCommandContextMenuElement;
            _menuItemConfirmAlarm.Enabled = visibleAndEnableStateForConfirmAlarmContextMenuElement.Enabled;            
            
            _menuItemExecuteRemoteCommand.Visibility = BarItemVisibility.Always;
            _menuItemExecuteDefaultRemoteCommand.Visibility = BarItemVisibility.Always;                        
            _menuItemShowEventLog.Visibility = eventLogVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowEventLog.Enabled = eventLogVisibleAndEnableState.Enabled;            
            _menuItemConfirmAlarm.Visibility = visibleAndEnableStateForConfirmAlarmContextMenuElement.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;            
            // Alarms are always offered in this menu. Confirm alarm follows its own visible and
            // enabled pair.
            _menuItemShowAlarms.Visibility = BarItemVisibility.Always;
            
            return popupMenu;
        }

        /// <summary>
        /// The body matches CreateMenuForAutomationPoint line for line, so a change made to one of
        /// them is not seen by the other.
        /// </summary>
        public PopupMenu CreateMenuForAlarmZone(IList<MapElementCommandDefinition> commands, VisibleAndEnableState eventLogVisibleAndEnableState, bool shouldEnableRemoteCommandContextMenuElement, 
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            var popupMenu = new PopupMenu(_barManager);
            popupMenu.AddItem(_menuItemExecuteRemoteCommand);
            popupMenu.AddItem(_menuItemExecuteDefaultRemoteCommand);
            
            if (commands.Any())
            {
                var barSubItemSilentRemoteCommands = new BarSubItem(_barManager, MenuItemCommandsCaption);
                barSubItemSilentRemoteCommands.Glyph = ViewServicesCache.SystemImageService["execute"].ToBitmap();
                foreach (MapElementCommandDefinition elementCommandDefinition in commands)
                {
                    var itemLink = barSubItemSilentRemoteCommands.AddItem(CreateSilentRemoteCommandBarItem(elementCommandDefinition));
                }
                popupMenu.AddItem(barSubItemSilentRemoteCommands);
            }

            var showEventLogBarItemLink = popupMenu.AddItem(_menuItemShowEventLog);
            showEventLogBarItemLink.BeginGroup = true;            
            popupMenu.AddItem(_menuItemShowAlarms);
            popupMenu.AddItem(_menuItemConfirmAlarm);            
            AddNotesMenuItemsToPopupMenu(popupMenu);
            
            SetNoteItemsVisibility(notesContextMenuElementsStates);                        

            _menuItemExecuteRemoteCommand.Enabled = shouldEnableRemoteCommandContextMenuElement;
            _menuItemExecuteDefaultRemoteCommand.Enabled = shouldEnableRemoteCommandContextMenuElement;
            _menuItemConfirmAlarm.Enabled = visibleAndEnableStateForConfirmAlarmContextMenuElement.Enabled;            
            
            _menuItemExecuteRemoteCommand.Visibility = BarItemVisibility.Always;
            _menuItemExecuteDefaultRemoteCommand.Visibility = BarItemVisibility.Always;                        
            _menuItemShowEventLog.Visibility = eventLogVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowEventLog.Enabled = eventLogVisibleAndEnableState.Enabled;            
            _menuItemConfirmAlarm.Visibility = visibleAndEnableStateForConfirmAlarmContextMenuElement.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;            
            _menuItemShowAlarms.Visibility = BarItemVisibility.Always;
            
            return popupMenu;
        }

        /// <summary>
        /// Access point menu: the remote command entries, the event log, alarms, confirm alarm, the
        /// CCTV preview and the notes, with no Commands submenu.
        /// </summary>
        public PopupMenu CreateMenuForAccessPoint(VisibleAndEnableState cctvPreviewVisibleAndEnableState, VisibleAndEnableState eventLogVisibleAndEnableState, bool shouldEnableRemoteCommandContextMenuElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();

            var popupMenu = new PopupMenu(_barManager);             
            popupMenu.AddItem(_menuItemExecuteRemoteCommand);
            popupMenu.AddItem(_menuItemExecuteDefaultRemoteCommand);                        
            var showEventLogBarItemLink = popupMenu.AddItem(_menuItemShowEventLog);
            showEventLogBarItemLink.BeginGroup = true;            
            popupMenu.AddItem(_menuItemShowAlarms);
            popupMenu.AddItem(_menuItemConfirmAlarm);                        
            var showCctvPreviewLink = popupMenu.AddItem(_menuItemShowCctvPreview);
            showCctvPreviewLink.BeginGroup = true;
            AddNotesMenuItemsToPopupMenu(popupMenu);
            
            // Called after the notes are linked, so the note links it adjusts include the ones in
            // this new menu.
            SetNoteItemsVisibility(notesContextMenuElementsStates);                        
            
            _menuItemExecuteRemoteCommand.Enabled = shouldEnableRemoteCommandContextMenuElement;
            _menuItemExecuteDefaultRemoteCommand.Enabled = shouldEnableRemoteCommandContextMenuElement;
            _menuItemConfirmAlarm.Enabled = visibleAndEnableStateForConfirmAlarmContextMenuElement.Enabled;
            _menuItemShowEventLog.Enabled = eventLogVisibleAndEnableState.Enabled;
            _menuItemShowEventLog.Visibility = eventLogVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;            
            _menuItemShowCctvPreview.Visibility = cctvPreviewVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowCctvPreview.Enabled = cctvPreviewVisibleAndEnableState.Enabled;           
            
            _menuItemExecuteRemoteCommand.Visibility = BarItemVisibility.Always;
            _menuItemExecuteDefaultRemoteCommand.Visibility = BarItemVisibility.Always;                                    
            _menuItemConfirmAlarm.Visibility = visibleAndEnableStateForConfirmAlarmContextMenuElement.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;            
            _menuItemShowAlarms.Visibility = BarItemVisibility.Always;
 
            return popupMenu;
        }

        /// <summary>
        /// Creates a new item for each definition. CommandCode goes into Tag so the click handler
        /// can read it back, and the glyph is the image under the definition's ImageKey, scaled to
        /// 16 by 16.
        /// </summary>
        private BarButtonItem CreateSilentRemoteCommandBarItem(MapElementCommandDefinition elementCommandDefinition)
        {
            var item = new BarButtonItem(_barManager, elementCommandDefinition.CommandName);
            item.Tag = elementCommandDefinition.CommandCode;
            item.Glyph = ViewServicesCache.SystemImageService[elementCommandDefinition.ImageKey].ToBitmap(new Size(16, 16));
            item.ItemClick += OnSilentRemoteCommandItemClick;                           
            // Enabled comes from the definition, so a disabled command is still listed but cannot
            // be clicked.
            item.Enabled = elementCommandDefinition.Enabled;
            return item;
        }

        /// <summary>
        /// Reads the code that CreateSilentRemoteCommandBarItem stored in Tag and casts it back to
        /// int. A null sender raises nothing.
        /// </summary>
        private void OnSilentRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            if (sender != null)
                InvokeSilentRemoteCommandExecute((int) e.Item.Tag);
        }

        private void InvokeSilentRemoteCommandExecute(int commandCode)
        {
            // Uses the same command name as the fixed remote command item but also carries the
            // code. For example, a definition with CommandCode 7 raises ("ExecuteRemoteCommand",
            // 7), while the fixed item raises ("ExecuteRemoteCommand", null). Nothing happens when
            // no handler is subscribed.
            CommandExecute?.Invoke(this, new MapElementCommandExecuteEventArgs("ExecuteRemoteCommand", commandCode));
        }

        /// <summary>
        /// Returns the shared menu and shows only the two channel preview entries plus any notes.
        /// Nothing is linked here, because the shared menu already holds every fixed item.
        /// </summary>
        public PopupMenu CreateMenuForCctvChannel(VisibleAndEnableState cctvPreviewVisibleAndEnableState, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates, bool showPreviewOnCctvMonitor)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            // This method adds no links, so there is no ordering to keep between this call and
            // link creation.
            SetNoteItemsVisibility(notesContextMenuElementsStates);                        
            
            _menuItemChannelPreview.Visibility = cctvPreviewVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemChannelPreview.Enabled = cctvPreviewVisibleAndEnableState.Enabled;

            _menuItemChannelPreviewOnCctvMonitor.Visibility = showPreviewOnCctvMonitor ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The on-monitor entry's visibility comes from showPreviewOnCctvMonitor, but its
            // enabled flag comes from the preview state. For example, Visible true, Enabled false
            // and showPreviewOnCctvMonitor true show both entries greyed out.
            _menuItemChannelPreviewOnCctvMonitor.Enabled = cctvPreviewVisibleAndEnableState.Enabled;

            return _popupMenu;
        }

        /// <summary>
        /// Alarm system zone menu: the arm, disarm and clear-alarm entries first, then the event
        /// log, alarms with associated items, confirm alarm, the CCTV preview and the notes. The
        /// zone's arm state decides which of arm and disarm is shown, and their enabled flags come
        /// from GetCommandState.
        /// </summary>
        public PopupMenu CreateMenuForAlarmSystemZone(IMapElement pointerElement, VisibleAndEnableState cctvPreviewVisibleAndEnableState, VisibleAndEnableState eventLogVisibleAndEnableState, 
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            var popupMenu = new PopupMenu(_barManager);
            popupMenu.AddItem(_menuItemArmAlarmSystemZone);
            popupMenu.AddItem(_menuItemDisarmAlarmSystemZone);
            popupMenu.AddItem(_menuItemClearAlarmSystemZoneAlarm);                        
            var showEventLogBarItemLink = popupMenu.AddItem(_menuItemShowEventLog);
            showEventLogBarItemLink.BeginGroup = true;
            popupMenu.AddItem(_menuItemShowAlarmsWithAssociatedItemsAlarms);
            popupMenu.AddItem(_menuItemConfirmAlarm);
            var showCctvPreviewLink = popupMenu.AddItem(_menuItemShowCctvPreview);
            showCctvPreviewLink.BeginGroup = true;
            AddNotesMenuItemsToPopupMenu(popupMenu);

            SetNoteItemsVisibility(notesContextMenuElementsStates);                        

            _menuItemConfirmAlarm.Enabled = visibleAndEnableStateForConfirmAlarmContextMenuElement.Enabled;
            _menuItemShowCctvPreview.Visibility = cctvPreviewVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowCctvPreview.Enabled = cctvPreviewVisibleAndEnableState.Enabled;           

            _menuItemConfirmAlarm.Visibility = visibleAndEnableStateForConfirmAlarmContextMenuElement.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            
            // A pointer that is not an IAlarmSystemZoneMapElement gives null here and falls
            // through to the last branch below.
            var customElement = pointerElement as IAlarmSystemZoneMapElement;                        
            // Armed offers only disarm, and Disarmed offers only arm. Any other state, or a null
            // cast, shows both, each enabled by its own command state. For example, with
            // ArmAlarmSystemZone true and DisarmAlarmSystemZone false, an unknown state shows arm
            // enabled and disarm greyed out.
            if (customElement != null && customElement.GetAlarmSystemZoneArmState() == AlarmSystemZoneArmState.Armed)
            {
                _menuItemArmAlarmSystemZone.Visibility = BarItemVisibility.Never;
                _menuItemDisarmAlarmSystemZone.Visibility = BarItemVisibility.Always;
                _menuItemDisarmAlarmSystemZone.Enabled = GetCommandState((int) RacsCommand.DisarmAlarmSystemZone);
            }
            else if (customElement != null && customElement.GetAlarmSystemZoneArmState() == AlarmSystemZoneArmState.Disarmed)
            {
                _menuItemArmAlarmSystemZone.Visibility = BarItemVisibility.Always;
                _menuItemArmAlarmSystemZone.Enabled = GetCommandState((int)RacsCommand.ArmAlarmSystemZone);
                _menuItemDisarmAlarmSystemZone.Visibility = BarItemVisibility.Never;
                
            }
            else
            {
                _menuItemArmAlarmSystemZone.Visibility = BarItemVisibility.Always;
                _menuItemArmAlarmSystemZone.Enabled = GetCommandState((int)RacsCommand.ArmAlarmSystemZone);
                _menuItemDisarmAlarmSystemZone.Visibility = BarItemVisibility.Always;
                _menuItemDisarmAlarmSystemZone.Enabled = GetCommandState((int)RacsCommand.DisarmAlarmSystemZone);
                
            }

            if (customElement != null && customElement.GetAlarmSystemZoneAlarmMemoryState() == BooleanObjectState.On)
            {
                _menuItemClearAlarmSystemZoneAlarm.Visibility = BarItemVisibility.Always;                        
            }
            else
            {
                _menuItemClearAlarmSystemZoneAlarm.Visibility = BarItemVisibility.Never;                        
            }

            // This menu links the associated-items alarms entry in place of the plain alarms entry
            // and always shows it.
            _menuItemShowAlarmsWithAssociatedItemsAlarms.Visibility = BarItemVisibility.Always;                                    
            _menuItemShowEventLog.Visibility = eventLogVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowEventLog.Enabled = eventLogVisibleAndEnableState.Enabled;            
            _menuItemClearAlarmSystemZoneAlarm.Visibility = BarItemVisibility.Always;                       
            // Enabled by the ClearAlarmSystemZoneAlarm command state. A code missing from the list
            // reads as false, which greys the entry out.
            _menuItemClearAlarmSystemZoneAlarm.Enabled = GetCommandState((int)RacsCommand.ClearAlarmSystemZoneAlarm);                      
            return popupMenu;            
        }

        /// <summary>
        /// Alarm system input menu: block or unblock, then the event log, alarms, confirm alarm,
        /// the CCTV preview and the notes.
        /// </summary>
        public PopupMenu CreateMenuForAlarmSystemInput(PointerMapElement pointerElement, VisibleAndEnableState cctvPreviewVisibleAndEnableState, VisibleAndEnableState eventLogVisibleAndEnableState, 
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            var popupMenu = new PopupMenu(_barManager);           
            popupMenu.AddItem(_menuItemBlockAlarmSystemInput);
            popupMenu.AddItem(_menuItemUnBlockAlarmSystemInput);
            var showEventLogBarItemLink = popupMenu.AddItem(_menuItemShowEventLog);
            showEventLogBarItemLink.BeginGroup = true;
            popupMenu.AddItem(_menuItemShowAlarms);
            popupMenu.AddItem(_menuItemConfirmAlarm);
            var showCctvPreviewLink = popupMenu.AddItem(_menuItemShowCctvPreview);
            showCctvPreviewLink.BeginGroup = true;
            AddNotesMenuItemsToPopupMenu(popupMenu);

            SetNoteItemsVisibility(notesContextMenuElementsStates);                        

            _menuItemConfirmAlarm.Enabled = visibleAndEnableStateForConfirmAlarmContextMenuElement.Enabled;
            _menuItemShowCctvPreview.Visibility = cctvPreviewVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowCctvPreview.Enabled = cctvPreviewVisibleAndEnableState.Enabled;           

            _menuItemConfirmAlarm.Visibility = visibleAndEnableStateForConfirmAlarmContextMenuElement.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            
            // The state read below requires pointerElement to be an
            // AlarmSystemInputMapPointerElement.
            var customElement = pointerElement as AlarmSystemInputMapPointerElement;            
            // Off offers block, and every other state offers unblock. Only the entry that is shown
            // gets its enabled flag from the command states.
            if (customElement.GetAlarmSystemInputBlockState() == BooleanObjectState.Off)
            {
                _menuItemBlockAlarmSystemInput.Visibility = BarItemVisibility.Always;
                _menuItemBlockAlarmSystemInput.Enabled = GetCommandState((int) RacsCommand.BlockAlarmSystemInput);
                _menuItemUnBlockAlarmSystemInput.Visibility = BarItemVisibility.Never;                
            }
            else
            {
                _menuItemBlockAlarmSystemInput.Visibility = BarItemVisibility.Never;
                _menuItemUnBlockAlarmSystemInput.Visibility = BarItemVisibility.Always;                
                _menuItemUnBlockAlarmSystemInput.Enabled = GetCommandState((int)RacsCommand.UnBlockAlarmSystemInput);
            }
            
            _menuItemShowEventLog.Visibility = eventLogVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowEventLog.Enabled = eventLogVisibleAndEnableState.Enabled;
            
            _menuItemShowAlarms.Visibility = BarItemVisibility.Always;
            
            return popupMenu;
        }

        /// <summary>
        /// Returns the shared menu with turn-on or turn-off, chosen by the output's active state,
        /// plus the event log and the notes.
        /// </summary>
        public PopupMenu CreateMenuForAlarmSystemOutput(PointerMapElement pointerElement, VisibleAndEnableState eventLogVisibleAndEnableState, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            SetNoteItemsVisibility(notesContextMenuElementsStates);                        
            
            // The state reads below require pointerElement to be an
            // AlarmSystemOutputMapPointerElement.
            var customElement = pointerElement as AlarmSystemOutputMapPointerElement;          
            
            // On offers turn-off, Off offers turn-on, and any other state shows both entries.
            if (customElement.GetAlarmSystemOutputActiveState() == BooleanObjectState.On)
            {
                _menuItemTurnOnAlarmSystemOutput.Visibility = BarItemVisibility.Never;
                _menuItemTurnOffAlarmSystemOutput.Visibility = BarItemVisibility.Always;
                _menuItemTurnOffAlarmSystemOutput.Enabled = GetCommandState((int)RacsCommand.TurnOffAlarmSystemOutput);
            }
            else if (customElement.GetAlarmSystemOutputActiveState() == BooleanObjectState.Off)
            {
                _menuItemTurnOnAlarmSystemOutput.Visibility = BarItemVisibility.Always;
                _menuItemTurnOnAlarmSystemOutput.Enabled = GetCommandState((int)RacsCommand.TurnOnAlarmSystemOutput);                
                _menuItemTurnOffAlarmSystemOutput.Visibility = BarItemVisibility.Never;                
            }
            else
            {
                _menuItemTurnOnAlarmSystemOutput.Visibility = BarItemVisibility.Always;
                _menuItemTurnOnAlarmSystemOutput.Enabled = GetCommandState((int)RacsCommand.TurnOnAlarmSystemOutput);
                _menuItemTurnOffAlarmSystemOutput.Visibility = BarItemVisibility.Always;                
            }
            
            _menuItemShowEventLog.Visibility = eventLogVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowEventLog.Enabled = eventLogVisibleAndEnableState.Enabled;
            
            // The shared menu already links the output entries, so showing them through Visibility
            // is enough.
            return _popupMenu;
        }

        /// <summary>
        /// Looks up the allowed flag for a command code. FirstOrDefault over KeyValuePair structs
        /// yields default(KeyValuePair) when no pair matches, so a missing code reads as false, and
        /// with duplicate codes the first pair wins. Enumerable throws ArgumentNullException if
        /// SetCommandStates was never called, because the list is then null.
        /// </summary>
        private bool GetCommandState(int commandCode)
        {
            return _racsCommandStates.FirstOrDefault(c => c.Key == commandCode).Value;

        }

        /// <summary>
        /// Returns the shared menu with the users-inside entry, alarms and confirm alarm visible,
        /// plus the notes. Alarms are always shown, and confirm alarm follows its state pair.
        /// </summary>
        public PopupMenu CreateMenuForAttendanceZone(IMapElement pointerElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates, VisibleAndEnableState visibilityAndEnableStateForConfirmAlarmContextMenuElement)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            SetNoteItemsVisibility(notesContextMenuElementsStates);

            _menuItemShowUsersInsideAttendanceZone.Visibility = BarItemVisibility.Always;            
            _menuItemShowAlarms.Visibility = BarItemVisibility.Always;            
            _menuItemConfirmAlarm.Visibility = visibilityAndEnableStateForConfirmAlarmContextMenuElement.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemConfirmAlarm.Enabled = visibilityAndEnableStateForConfirmAlarmContextMenuElement.Enabled;

            return _popupMenu;
        }

        /// <summary>
        /// Returns the shared menu with only the proceed-to-map entry and the notes visible.
        /// Clicking the entry raises ProceedToMap.
        /// </summary>
        public PopupMenu CreateMenuForMap(PointerMapElement pointerElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            SetNoteItemsVisibility(notesContextMenuElementsStates);
            
            _menuItemProceedToMap.Visibility = BarItemVisibility.Always;            
            return _popupMenu;
        }

        /// <summary>
        /// Returns the shared menu with only the composite command entry and the notes visible.
        /// Clicking the entry raises ExecuteCompositeCommand with a null code.
        /// </summary>
        public PopupMenu CreateMenuForCompositeCommand(PointerMapElement pointerElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            SetNoteItemsVisibility(notesContextMenuElementsStates);
            
            _menuItemExecuteCompositeCommand.Visibility = BarItemVisibility.Always;
            
            return _popupMenu;            
        }

        /// <summary>
        /// Returns the shared menu. The event log entry is shown without consulting any state,
        /// alarms follow shouldShowAlarmsContextMenuElement, and confirm alarm follows its own
        /// pair.
        /// </summary>
        public PopupMenu CreateMenuForFireProtectionSystemVirtualTerminal(PointerMapElement pointerElement, bool shouldShowAlarmsContextMenuElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
            
            SetNoteItemsVisibility(notesContextMenuElementsStates);
            
            _menuItemShowEventLog.Visibility = BarItemVisibility.Always;
            _menuItemConfirmAlarm.Visibility = visibleAndEnableStateForConfirmAlarmContextMenuElement.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemConfirmAlarm.Enabled = visibleAndEnableStateForConfirmAlarmContextMenuElement.Enabled;
            _menuItemShowAlarms.Visibility = shouldShowAlarmsContextMenuElement ? BarItemVisibility.Always : BarItemVisibility.Never;

            return _popupMenu;
        }

        /// <summary>
        /// Virtual controller menu: an optional Commands submenu whose clicks raise
        /// ExecuteVirtualControllerCommand, then the event log, alarms, confirm alarm, the CCTV
        /// preview and the notes. The fixed remote command entries are not linked here.
        /// </summary>
        public PopupMenu CreateMenuForVirtualControllerObject(IList<MapElementCommandDefinition> availableCommands, 
            VisibleAndEnableState cctvPreviewVisibleAndEnableState, VisibleAndEnableState eventLogVisibleAndEnableState, bool shouldShowAlarmsContextMenuElement, 
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement, List<ObjectCommandVisibleAndEnableState> notesContextMenuElementsStates)
        {
            MakeAllMenuItemsNotVisible();                                 
            ClearItemLinks();
                                    
            var popupMenu = new PopupMenu(_barManager);

            if (availableCommands.Any())
            {
                var barSubItemSilentRemoteCommands = new BarSubItem(_barManager, MenuItemCommandsCaption);
                barSubItemSilentRemoteCommands.Glyph = ViewServicesCache.SystemImageService["execute"].ToBitmap();
                foreach (MapElementCommandDefinition elementCommandDefinition in availableCommands)
                {
                    // Items come from CreateVirtualControllerCommandBarItem rather than the remote
                    // command factory, so their clicks carry a different command name.
                    barSubItemSilentRemoteCommands.AddItem(CreateVirtualControllerCommandBarItem(elementCommandDefinition));
                }
                popupMenu.AddItem(barSubItemSilentRemoteCommands);
            }

            var showEventLogBarItemLink = popupMenu.AddItem(_menuItemShowEventLog);
            showEventLogBarItemLink.BeginGroup = true;
            // Both links are added in one call, and neither begins a group, so they sit directly
            // under the event log.
            popupMenu.AddItems(_menuItemShowAlarms, _menuItemConfirmAlarm);
            var showCctvPreviewLink = popupMenu.AddItem(_menuItemShowCctvPreview);
            showCctvPreviewLink.BeginGroup = true;
            AddNotesMenuItemsToPopupMenu(popupMenu);

            SetNoteItemsVisibility(notesContextMenuElementsStates);
            
            _menuItemShowCctvPreview.Visibility = cctvPreviewVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowCctvPreview.Enabled = cctvPreviewVisibleAndEnableState.Enabled;
                        
            _menuItemConfirmAlarm.Visibility = visibleAndEnableStateForConfirmAlarmContextMenuElement.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemConfirmAlarm.Enabled = visibleAndEnableStateForConfirmAlarmContextMenuElement.Enabled;

            _menuItemShowEventLog.Visibility = eventLogVisibleAndEnableState.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            _menuItemShowEventLog.Enabled = eventLogVisibleAndEnableState.Enabled;            
            
            // Here the alarms entry's visibility depends on the caller's flag, whereas the access
            // door, automation point and alarm zone menus always show it.
            _menuItemShowAlarms.Visibility = shouldShowAlarmsContextMenuElement ? BarItemVisibility.Always : BarItemVisibility.Never;

            return popupMenu;
        }

        /// <summary>
        /// Same as CreateSilentRemoteCommandBarItem except for the click handler it attaches.
        /// </summary>
        private BarButtonItem CreateVirtualControllerCommandBarItem(MapElementCommandDefinition elementCommandDefinition)
        {
            var item = new BarButtonItem(_barManager, elementCommandDefinition.CommandName);
            item.Tag = elementCommandDefinition.CommandCode;
            item.Glyph = ViewServicesCache.SystemImageService[elementCommandDefinition.ImageKey].ToBitmap(new Size(16, 16));
            item.ItemClick += OnVirtualControllerCommandItemClick;                           
            item.Enabled = elementCommandDefinition.Enabled;
            return item;
        }

        /// <summary>
        /// Reads the code stored in Tag and raises it under the virtual controller command name. A
        /// null sender raises nothing.
        /// </summary>
        private void OnVirtualControllerCommandItemClick(object sender, ItemClickEventArgs e)
        {
            if (sender != null)
                InvokeVirtualControllerCommandExecute((int) e.Item.Tag);
        }

        private void InvokeVirtualControllerCommandExecute(int commandCode)
        {
            // For example, CommandCode 3 raises ("ExecuteVirtualControllerCommand", 3).
            CommandExecute?.Invoke(this, new MapElementCommandExecuteEventArgs("ExecuteVirtualControllerCommand", commandCode));
        }

        /// <summary>
        /// Creates every fixed item once, each with a Tag string that becomes its command name, and
        /// links them all into the shared menu. It must run before anything reads the fields, which
        /// is why the constructor calls it first.
        /// </summary>
        private void InitMenuItems(Control parentControl)
        {
            _barManager = new BarManager();
            // Attaches the manager to the parent control passed to the constructor.
            _barManager.Form = parentControl;                                                                                                      
                         
            _menuItemShowNote = CreateShowNoteBarButtonItem(_barManager);
            _menuItemAddNote = CreateNoteAddBarButtonItem(_barManager);
            _menuItemEditNote = CreateNoteEditBarButtonItem(_barManager);
            _menuItemDeleteNote = CreateNoteDeleteBarButtonItem(_barManager);

            _menuItemExecuteRemoteCommand = CreateExecuteRemoteCommandBarButtonItem(_barManager);
            _menuItemExecuteDefaultRemoteCommand = CreateExecuteDefaultRemoteCommandBarButtonItem(_barManager);                        
            _menuItemShowEventLog = CreateShowEventLogBarButtonItem(_barManager);            
            _menuItemShowCctvPreview = CreateShowCctvPreviewBarButtonItem(_barManager);

            _menuItemChannelPreview = CreateChannelPreviewBarButtonItem(_barManager);
            _menuItemChannelPreviewOnCctvMonitor = CreateChannelPreviewOnCctvMonitorBarButtonItem(_barManager);
            
            
            _menuItemClearAlarm = CreateClearAlarmBarButtonItem(_barManager);
            _menuItemShowAlarms = CreateShowAlarmsBarButtonItem(_barManager);
            // A second item from the same factory, so its Tag and glyph match _menuItemShowAlarms.
            _menuItemShowAlarmsWithAssociatedItemsAlarms = CreateShowAlarmsBarButtonItem(_barManager);
            _menuItemConfirmAlarm = CreateConfirmAlarmBarButtonItem(_barManager);            
            
            
            
            _menuItemArmAlarmSystemZone = CreateArmAlarmSystemZoneBarButtonItem(_barManager);
            _menuItemDisarmAlarmSystemZone = CreateDisarmAlarmSystemZoneBarButtonItem(_barManager);
            _menuItemClearAlarmSystemZoneAlarm = CreateClearAlarmSystemZoneAlarmBarButtonItem(_barManager);
            _menuItemBlockAlarmSystemInput = CreateBlockAlarmSystemInputBarButtonItem(_barManager);
            _menuItemUnBlockAlarmSystemInput = CreateUnBlockAlarmSystemInputBarButtonItem(_barManager);
            _menuItemTurnOnAlarmSystemOutput = CreateTurnOnAlarmSystemOutputBarButtonItem(_barManager);
            _menuItemTurnOffAlarmSystemOutput = CreateTurnOffAlarmSystemOutputBarButtonItem(_barManager);
            _menuItemShowUsersInsideAttendanceZone = CreateShowUsersInsideAttendanceZoneBarButtonItem(_barManager);
                                    
            _menuItemProceedToMap = CreateProceedToMapBarButtonItem(_barManager);
            _menuItemExecuteCompositeCommand = CreateExecuteCompositeCommandButtonItem(_barManager);
            _menuItemShowAccessDoorLog = CreateShowAccessDoorLogItem(_barManager);

            // Linking every item here gives each one its first link, Links[0], in this menu.
            // RemoveAllAdditionalBarItemLinks starts from index 1, so it keeps this link.
            _popupMenu = new PopupMenu(_barManager);                        
            _popupMenu.AddItems(_menuItemExecuteRemoteCommand,
                _menuItemExecuteDefaultRemoteCommand,
                _menuItemArmAlarmSystemZone,
                _menuItemDisarmAlarmSystemZone,
                _menuItemClearAlarmSystemZoneAlarm,
                _menuItemBlockAlarmSystemInput,
                _menuItemUnBlockAlarmSystemInput,                
                _menuItemShowEventLog,                
                _menuItemShowAlarms,
                _menuItemShowAlarmsWithAssociatedItemsAlarms,
                _menuItemConfirmAlarm,
                _menuItemShowCctvPreview,
                _menuItemChannelPreview,
                _menuItemChannelPreviewOnCctvMonitor,
                _menuItemClearAlarm,                                
                _menuItemTurnOnAlarmSystemOutput,
                _menuItemTurnOffAlarmSystemOutput,
                _menuItemShowUsersInsideAttendanceZone,
                _menuItemProceedToMap,
                _menuItemExecuteCompositeCommand,
                _menuItemShowAccessDoorLog,
                _menuItemShowNote,
                _menuItemAddNote,
                _menuItemEditNote,
                _menuItemDeleteNote);

            // Adds separators above the first note entries in the shared menu. Links[0] is that
            // menu's link because AddItems above is the first place these items are linked.
            _menuItemShowNote.Links[0].BeginGroup = true;
            _menuItemAddNote.Links[0].BeginGroup = true;
        }

        /// <summary>
        /// Hides every fixed item through Visibility, which affects all links of the item in every
        /// menu. Enabled and the link-level Visible flags are left as they were.
        /// </summary>
        private void MakeAllMenuItemsNotVisible()
        {
            _menuItemShowNote.Visibility = BarItemVisibility.Never;
            _menuItemAddNote.Visibility = BarItemVisibility.Never;
            _menuItemEditNote.Visibility = BarItemVisibility.Never;
            _menuItemDeleteNote.Visibility = BarItemVisibility.Never;

            _menuItemShowCctvPreview.Visibility = BarItemVisibility.Never;
            _menuItemClearAlarm.Visibility = BarItemVisibility.Never;
            
            _menuItemExecuteRemoteCommand.Visibility = BarItemVisibility.Never;
            _menuItemExecuteDefaultRemoteCommand.Visibility = BarItemVisibility.Never;            
            _menuItemShowEventLog.Visibility = BarItemVisibility.Never;

            _menuItemChannelPreview.Visibility = BarItemVisibility.Never;
            _menuItemChannelPreviewOnCctvMonitor.Visibility = BarItemVisibility.Never;

            _menuItemShowAlarms.Visibility = BarItemVisibility.Never;
            _menuItemConfirmAlarm.Visibility = BarItemVisibility.Never;
            
            _menuItemArmAlarmSystemZone.Visibility = BarItemVisibility.Never;          
            _menuItemDisarmAlarmSystemZone.Visibility = BarItemVisibility.Never;
            _menuItemClearAlarmSystemZoneAlarm.Visibility = BarItemVisibility.Never;
            _menuItemBlockAlarmSystemInput.Visibility = BarItemVisibility.Never;
            _menuItemUnBlockAlarmSystemInput.Visibility = BarItemVisibility.Never;
            _menuItemTurnOnAlarmSystemOutput.Visibility = BarItemVisibility.Never;
            _menuItemTurnOffAlarmSystemOutput.Visibility = BarItemVisibility.Never;

            _menuItemProceedToMap.Visibility = BarItemVisibility.Never;
            
            _menuItemShowAlarmsWithAssociatedItemsAlarms.Visibility = BarItemVisibility.Never;
            _menuItemShowUsersInsideAttendanceZone.Visibility = BarItemVisibility.Never;
            _menuItemExecuteCompositeCommand.Visibility = BarItemVisibility.Never;
            _menuItemShowAccessDoorLog.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Calls RemoveAllAdditionalBarItemLinks for each fixed item and leaves index 0, the shared
        /// menu's link, in place.
        /// </summary>
        private void ClearItemLinks()
        {
            RemoveAllAdditionalBarItemLinks(_menuItemShowNote);
            RemoveAllAdditionalBarItemLinks(_menuItemAddNote);
            RemoveAllAdditionalBarItemLinks(_menuItemEditNote);
            RemoveAllAdditionalBarItemLinks(_menuItemDeleteNote);            

            RemoveAllAdditionalBarItemLinks(_menuItemShowCctvPreview);
            RemoveAllAdditionalBarItemLinks(_menuItemClearAlarm);
            
            RemoveAllAdditionalBarItemLinks(_menuItemExecuteRemoteCommand);
            RemoveAllAdditionalBarItemLinks(_menuItemExecuteDefaultRemoteCommand);            
            RemoveAllAdditionalBarItemLinks(_menuItemShowEventLog);

            RemoveAllAdditionalBarItemLinks(_menuItemChannelPreview);
            RemoveAllAdditionalBarItemLinks(_menuItemChannelPreviewOnCctvMonitor);

            RemoveAllAdditionalBarItemLinks(_menuItemShowAlarms);
            RemoveAllAdditionalBarItemLinks(_menuItemConfirmAlarm);
            
            RemoveAllAdditionalBarItemLinks(_menuItemArmAlarmSystemZone);            
            RemoveAllAdditionalBarItemLinks(_menuItemDisarmAlarmSystemZone);
            RemoveAllAdditionalBarItemLinks(_menuItemClearAlarmSystemZoneAlarm);
            RemoveAllAdditionalBarItemLinks(_menuItemBlockAlarmSystemInput);
            RemoveAllAdditionalBarItemLinks(_menuItemUnBlockAlarmSystemInput);
            RemoveAllAdditionalBarItemLinks(_menuItemTurnOnAlarmSystemOutput);
            RemoveAllAdditionalBarItemLinks(_menuItemTurnOffAlarmSystemOutput);            

            RemoveAllAdditionalBarItemLinks(_menuItemProceedToMap);
            
            RemoveAllAdditionalBarItemLinks(_menuItemShowAlarmsWithAssociatedItemsAlarms);
            RemoveAllAdditionalBarItemLinks(_menuItemShowUsersInsideAttendanceZone);
            RemoveAllAdditionalBarItemLinks(_menuItemExecuteCompositeCommand);
            RemoveAllAdditionalBarItemLinks(_menuItemShowAccessDoorLog);
        }

        /// <summary>
        /// Чистка больше элемента родительского меню - по умолчанию один item.Links есть всегда, повторное добавление создаст множество link - у каждого свои setting.
        /// Для состояния детей - чистка всех линков больше 1
        /// </summary>
        private static void RemoveAllAdditionalBarItemLinks(BarBaseButtonItem item)
        {
            // An item with only the shared menu's link is left unchanged.
            if (item.Links.Count > 1)
            {
                // Walks indices upward from 1, re-reading Links.Count on each pass, and removes
                // the link at the current index.
                for (int i = 1; i < item.Links.Count; i++)
                {
                    item.Links.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Copies the item's Visibility into each link's own Visible flag. With
        /// isLinkShouldBeginGroup, it also ties the separator to that flag, so a hidden note entry
        /// leaves no stray separator. For example, Visibility Never gives Visible false and
        /// BeginGroup false.
        /// </summary>
        private static void ShowBarItemLinks(BarButtonItem item, bool isLinkShouldBeginGroup = false)
        {
            if (item.Links.Any())
            {
                // Iterates over a copy of the link list rather than the live collection.
                foreach (BarItemLink link in item.Links.ToList())
                {
                    link.Visible = item.Visibility == BarItemVisibility.Always;
                    if (isLinkShouldBeginGroup)
                        link.BeginGroup = link.Visible;
                }
            }
        }

        /// <summary>
        /// This and the fixed-item factories below follow one pattern: a placeholder caption, a Tag
        /// string that OnStandardItemClick sends as the command name, a 16 by 16 glyph from the
        /// system image service, and the shared click handler.
        /// </summary>
        private BarButtonItem CreateShowNoteBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "NoteShow");
            // The Tag is the command name sent to CommandExecute. The caption is replaced by the
            // matching caption setter.
            item.Tag = "NoteShow";
            item.Glyph = ViewServicesCache.SystemImageService["object_map_note_show"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateNoteAddBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "NoteAdd");
            item.Tag = "NoteAdd";
            item.Glyph = ViewServicesCache.SystemImageService["object_map_note_add"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateNoteEditBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "NoteEdit");
            item.Tag = "NoteEdit";
            item.Glyph = ViewServicesCache.SystemImageService["object_map_note_edit"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateNoteDeleteBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "NoteDelete");
            item.Tag = "NoteDelete";
            item.Glyph = ViewServicesCache.SystemImageService["object_map_note_delete"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateExecuteRemoteCommandBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "ExecuteRemoteCommand");
            item.Tag = "ExecuteRemoteCommand";
            item.Glyph = ViewServicesCache.SystemImageService["remote_command"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateExecuteDefaultRemoteCommandBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "ExecuteDefaultRemoteCommand");
            item.Tag = "ExecuteDefaultRemoteCommand";
            item.Glyph = ViewServicesCache.SystemImageService["remote_command"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateShowEventLogBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "ShowCctvPreview");
            item.Tag = "ShowEventLog";
            item.Glyph = ViewServicesCache.SystemImageService["event_log"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                    
            return item;
        }

        private BarButtonItem CreateShowCctvPreviewBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "ShowCctvPreview");
            item.Tag = "ShowCctvPreview";
            item.Glyph = ViewServicesCache.SystemImageService["monitor"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateChannelPreviewBarButtonItem(BarManager barManager)
        {
            var item = new BarButtonItem(barManager, "ChannelPreview");
            item.Tag = "ChannelPreview";
            item.Glyph = ViewServicesCache.SystemImageService["monitor"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;
            return item;
        }

        private BarButtonItem CreateChannelPreviewOnCctvMonitorBarButtonItem(BarManager barManager)
        {
            var item = new BarButtonItem(barManager, "ChannelPreviewOnCctvMonitorBarButtonItem");
            item.Tag = "ChannelPreviewOnCctvMonitor";
            item.Glyph = ViewServicesCache.SystemImageService["monitor"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;
            return item;
        }

        private BarButtonItem CreateClearAlarmBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "ClearAlarm");
            item.Tag = "ClearAlarm";
            item.Glyph = ViewServicesCache.SystemImageService["delete"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                    
            return item;
        }

        private BarButtonItem CreateShowAlarmsBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "ShowAlarms");
            item.Tag = "ShowAlarms";
            item.Glyph = ViewServicesCache.SystemImageService["alarm"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateConfirmAlarmBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "ConfirmAlarm");
            item.Tag = "ConfirmAlarm";
            item.Glyph = ViewServicesCache.SystemImageService["alarm_confirm"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateArmAlarmSystemZoneBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "ArmZone");
            // The caption and the Tag differ here, and a click raises the Tag, ArmAlarmSystemZone.
            item.Tag = "ArmAlarmSystemZone";
            item.Glyph = ViewServicesCache.SystemImageService["alarm_zone_arm"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateDisarmAlarmSystemZoneBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "DisarmZone");
            // A click raises DisarmAlarmSystemZone, the Tag, not the caption.
            item.Tag = "DisarmAlarmSystemZone";
            item.Glyph = ViewServicesCache.SystemImageService["alarm_zone_disarm"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateClearAlarmSystemZoneAlarmBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "ClearAlarmSystemZoneAlarm");
            item.Tag = "ClearAlarmSystemZoneAlarm";
            item.Glyph = ViewServicesCache.SystemImageService["alarm_clear"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateBlockAlarmSystemInputBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "BlockAlarmSystemInput");
            item.Tag = "BlockAlarmSystemInput";
            item.Glyph = ViewServicesCache.SystemImageService["block"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateUnBlockAlarmSystemInputBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "UnBlockAlarmSystemInput");
            item.Tag = "UnBlockAlarmSystemInput";
            item.Glyph = ViewServicesCache.SystemImageService["unblock"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateTurnOnAlarmSystemOutputBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "TurnOnAlarmSystemOutput");
            item.Tag = "TurnOnAlarmSystemOutput";
            item.Glyph = ViewServicesCache.SystemImageService["toggle_on"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateTurnOffAlarmSystemOutputBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "TurnOffAlarmSystemOutput");
            item.Tag = "TurnOffAlarmSystemOutput";
            item.Glyph = ViewServicesCache.SystemImageService["toggle_off"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateShowUsersInsideAttendanceZoneBarButtonItem(BarManager barManager)
        {
            var item = new BarButtonItem(barManager, "ShowUsersInsideAttendanceZone");
            item.Tag = "ShowUsersInsideAttendanceZone";
            item.Glyph = ViewServicesCache.SystemImageService["attendance_zone_monitor"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateProceedToMapBarButtonItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "ProceedToMap");
            item.Tag = "ProceedToMap";
            item.Glyph = ViewServicesCache.SystemImageService["map"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        private BarButtonItem CreateExecuteCompositeCommandButtonItem(BarManager barManager)
        {
            // Its Tag, ExecuteCompositeCommand, is what the entry in CreateMenuForCompositeCommand
            // raises.
            var item = new BarButtonItem(barManager, "Execute");
            item.Tag = "ExecuteCompositeCommand";
            item.Glyph = ViewServicesCache.SystemImageService["execute"].ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;
            return item;
        }

        private BarButtonItem CreateShowAccessDoorLogItem(BarManager barManager)
        {            
            var item = new BarButtonItem(barManager, "Show Access Door Log");
            item.Tag = "ShowAccessDoorLog";
            // Unlike the other factories, the glyph comes from GetSvgSystemObjectImage, chosen by
            // the access door object type and the log image name, both cast to short.
            item.Glyph = ViewServicesCache.SystemImageService.GetSvgSystemObjectImage((short)ObjectType.AccessDoor, (short)SystemObjectImageName.Log).ToBitmap(new Size(16, 16));
            item.ItemClick += OnStandardItemClick;                   
            return item;
        }

        /// <summary>
        /// Applies visible and enabled flags to the four note entries, then syncs their links. A
        /// null or empty list returns before the link pass and leaves the note items hidden by
        /// MakeAllMenuItemsNotVisible. Codes other than the four note commands are ignored, and
        /// when a code repeats, the last entry wins.
        /// </summary>
        private void SetNoteItemsVisibility(List<ObjectCommandVisibleAndEnableState> noteCommandVisibleAndEnableStates)
        {
            if (noteCommandVisibleAndEnableStates == null || noteCommandVisibleAndEnableStates.Count == 0)
                return;

            foreach (ObjectCommandVisibleAndEnableState state in noteCommandVisibleAndEnableStates)
            {
                switch (state.CommandCode)
                {
                    case RacsCommand.NoteShow:
                        _menuItemShowNote.Enabled = state.Enabled;
                        _menuItemShowNote.Visibility = state.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    case RacsCommand.NoteAdd:
                        _menuItemAddNote.Enabled = state.Enabled;
                        _menuItemAddNote.Visibility = state.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    case RacsCommand.NoteEdit:
                        _menuItemEditNote.Enabled = state.Enabled;
                        _menuItemEditNote.Visibility = state.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    case RacsCommand.NoteDelete:
                        _menuItemDeleteNote.Enabled = state.Enabled;
                        _menuItemDeleteNote.Visibility = state.Visible ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                }
            }

            // Show and add begin a group only when they are visible, while edit and delete never
            // force a separator. For example, visible show and add with edit hidden give two
            // entries, each with a separator above it.
            ShowBarItemLinks(_menuItemShowNote, isLinkShouldBeginGroup: true);
            ShowBarItemLinks(_menuItemAddNote, isLinkShouldBeginGroup: true);
            ShowBarItemLinks(_menuItemEditNote, isLinkShouldBeginGroup: false);
            ShowBarItemLinks(_menuItemDeleteNote, isLinkShouldBeginGroup: false);
        }
        
        /// <summary>
        /// Links the four note entries into a per-call menu, with show and add each beginning a
        /// group. It must run before SetNoteItemsVisibility, which adjusts these links.
        /// </summary>
        private void AddNotesMenuItemsToPopupMenu(PopupMenu menu)
        {
            var noteShowBarItemLink = menu.AddItem(_menuItemShowNote);
            noteShowBarItemLink.BeginGroup = true;

            var noteAddBarItemLink = menu.AddItem(_menuItemAddNote);
            noteAddBarItemLink.BeginGroup = true;

            menu.AddItem(_menuItemEditNote);
            menu.AddItem(_menuItemDeleteNote);
        }

        /// <summary>
        /// Handler shared by every fixed item. The Tag string set in its factory becomes the
        /// command name; for example, the confirm entry raises ConfirmAlarm. A null sender raises
        /// nothing.
        /// </summary>
        private void OnStandardItemClick(object sender, ItemClickEventArgs e)
        {
            if (sender != null)
                InvokeCommandExecute(e.Item.Tag.ToString());
        }

        private void InvokeCommandExecute(string commandName)
        {
            // Fixed items pass a null code, and only submenu commands carry one. Nothing happens
            // when no handler is subscribed.
            CommandExecute?.Invoke(this, new MapElementCommandExecuteEventArgs(commandName, null));
        }                
        #endregion Interface

        #region Properties

        /// <summary>
        /// The caption setters below are write-only and change the shared item, so the text appears
        /// in every menu that links it, including menus returned earlier.
        /// </summary>
        public string MenuItemExecuteRemoteCommandCaption
        {
            set { _menuItemExecuteRemoteCommand.Caption = value;}
        }

        public string MenuItemExecuteCompositeCommandCaption
        {
            set { _menuItemExecuteCompositeCommand.Caption = value;}
        }

        public string MenuItemExecuteDefaultRemoteCommandCaption
        {
            set { _menuItemExecuteDefaultRemoteCommand.Caption = value;}
        }
        
        public string MenuItemShowEventLogCaption
        {
            set {_menuItemShowEventLog.Caption = value;}
        }

        public string MenuItemShowCctvPreviewCaption
        {
            set {_menuItemShowCctvPreview.Caption = value;}
        }

        public string MenuItemChannelPreviewCaption
        {
            set { _menuItemChannelPreview.Caption = value; }
        }

        public string MenuItemChannelPreviewOnCctvMonitor
        {
            set { _menuItemChannelPreviewOnCctvMonitor.Caption = value; }
        }

        /// <summary>
        /// Sets one text on both the clear alarm and the confirm alarm entries.
        /// </summary>
        public string MenuItemConfirmAlarmCaption
        {
            set 
            {
                _menuItemClearAlarm.Caption = _menuItemConfirmAlarm.Caption = value;
            }
        }

        public string MenuItemShowAlarmsCaption
        {
            set {_menuItemShowAlarms.Caption = value;}
        }

        /// <summary>
        /// Gives the associated-items alarms entry a text of its own, since its Tag is the same as
        /// the plain alarms entry's.
        /// </summary>
        public string MenuItemShowAssociatedItemsAlarmsText
        {
            set { _menuItemShowAlarmsWithAssociatedItemsAlarms.Caption = value; }
        }

        public string MenuItemArmAlarmSystemZoneCaption
        {
            set { _menuItemArmAlarmSystemZone.Caption = value; }
        }

        public string MenuItemDisarmAlarmSystemZoneCaption
        {
            set { _menuItemDisarmAlarmSystemZone.Caption = value; }
        }

        public string MenuItemBlockAlarmSystemInputCaption
        {
            set { _menuItemBlockAlarmSystemInput.Caption = value; }
        }

        public string MenuItemUnBlockAlarmSystemInputCaption
        {
            set { _menuItemUnBlockAlarmSystemInput.Caption = value; }
        }

        public string MenuItemTurnOnAlarmSystemOutputCaption
        {
            set { _menuItemTurnOnAlarmSystemOutput.Caption = value; }
        }

        public string MenuItemTurnOffAlarmSystemOutputCaption
        {
            set { _menuItemTurnOffAlarmSystemOutput.Caption = value; }
        }

        public string MenuItemClearAlarmSystemZoneAlarmText
        {
            set { _menuItemClearAlarmSystemZoneAlarm.Caption = value; }
        }

        public string MenuItemShowUsersInsideAttendanceZoneCaption
        {
            set { _menuItemShowUsersInsideAttendanceZone.Caption = value; }
        }

        public string MenuItemProceedToMapCaption
        {
            set {_menuItemProceedToMap.Caption = value;}
        }

        public string MenuItemShowAccessDoorLogCaption
        {
            set { _menuItemShowAccessDoorLog.Caption = value; }
        }

        public string MenuItemNoteShowCaption
        {
            set { _menuItemShowNote.Caption = value; }
        }

        public string MenuItemNoteAddCaption
        {
            set { _menuItemAddNote.Caption = value; }
        }

        public string MenuItemNoteEditCaption
        {
            set { _menuItemEditNote.Caption = value; }
        }

        public string MenuItemNoteDeleteCaption
        {
            set { _menuItemDeleteNote.Caption = value; }
        }

        /// <summary>
        /// Caption for the Commands submenu in the access door, automation point, alarm zone and
        /// virtual controller menus. It is readable only inside the class and is null until set.
        /// </summary>
        public string MenuItemCommandsCaption { private get; set; }
        
        #endregion Properties

        #region Events
        /// <summary>
        /// Raised for every menu click with a command name and, for submenu commands, a numeric
        /// code. Subscribers decide what each name does.
        /// </summary>
        public event EventHandler<MapElementCommandExecuteEventArgs> CommandExecute;        
        #endregion Events
    }
}
