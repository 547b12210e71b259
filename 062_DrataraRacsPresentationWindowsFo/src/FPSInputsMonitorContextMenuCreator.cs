/*
 * Builds a DevExpress right-click menu for a monitor view and turns item clicks into
 * CommandExecute events. The constructor creates one BarManager bound to the parent control and
 * four fixed items (event log, alarms, confirm alarm, CCTV preview), whose clicks raise the event
 * with their name. Each CreatePopupMenu call builds a fresh PopupMenu that reuses those four
 * items. When commands are given, it also adds a submenu of per-command items whose clicks raise
 * the event with a numeric code. Command items take their enabled flag from the pairs passed to
 * SetCommandStates, so states must be supplied before menus are built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraBars;
using Dratara.Application.Services.Images;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Helpers;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FPSInputsMonitorContextMenuCreator
    {
        /// <summary>
        /// Raised for fixed items with the item's name as ActionName. Raised for command items with
        /// ActionName "ExecuteVirtualControllerCommand" plus the command code as SubCommandCode.
        /// </summary>
        public event EventHandler<FPSInputMonitorCommandExecuteEventArgs> CommandExecute;
        /// <summary>
        /// Pairs of state key and enabled flag. The list is only appended to, and it is read by key
        /// through GetRacsCommandState.
        /// </summary>
        private readonly List<KeyValuePair<int, bool>> _racsCommandStates = new List<KeyValuePair<int, bool>>();

        /// <summary>
        /// Shared by the fixed items and every menu built here; command items reach it through
        /// barSubItem.Manager.
        /// </summary>
        private BarManager _barManager;
        private PopupMenu _popupMenu;
        private BarButtonItem _menuItemShowEventLog;
        private BarButtonItem _menuItemShowAlarms;
        private BarButtonItem _menuItemConfirmAlarm;
        private BarButtonItem _menuItemShowCctvPreview;

        public FPSInputsMonitorContextMenuCreator(Control parentControl)
        {
            InitMenuItems(parentControl);
        }

        /// <summary>
        /// Must run before the caption setters or CreatePopupMenu, because both dereference the
        /// item fields it assigns.
        /// </summary>
        private void InitMenuItems(Control parentControl)
        {
            _barManager = new BarManager();
            _barManager.Form = parentControl;

            _menuItemShowEventLog = CreateShowEventLogBarButtonItem(_barManager);
            _menuItemShowCctvPreview = CreateShowCctvPreviewBarButtonItem(_barManager);
            _menuItemShowAlarms = CreateShowAlarmsBarButtonItem(_barManager);
            _menuItemConfirmAlarm = CreateConfirmAlarmBarButtonItem(_barManager);

            _popupMenu = new PopupMenu(_barManager);

            _popupMenu.AddItems(new BarItem[]
                    { _menuItemShowEventLog,
                      _menuItemShowAlarms,
                      _menuItemConfirmAlarm,
                      _menuItemShowCctvPreview });
        }

        /// <summary>
        /// Each fixed item stores its command name in Tag. OnStandardItemClick forwards Tag as
        /// ActionName, so subscribers see this string whatever caption is set later.
        /// </summary>
        private BarButtonItem CreateShowEventLogBarButtonItem(BarManager barManager)
        {
            const string commandName = "ShowEventLog";
            var barButtonItem = new BarButtonItem(barManager, commandName);
            barButtonItem.Tag = commandName;
            // The glyph is looked up by key in the shared image service and scaled to 16x16.
            barButtonItem.Glyph = ViewServicesCache.SystemImageService["event_log"].ToBitmap(new Size(16, 16));
            barButtonItem.ItemClick += OnStandardItemClick;
            return barButtonItem;
        }

        private BarButtonItem CreateShowCctvPreviewBarButtonItem(BarManager barManager)
        {
            const string commandName = "ShowCctvPreview";
            var barButtonItem = new BarButtonItem(barManager, commandName);
            barButtonItem.Tag = commandName;
            barButtonItem.Glyph = ViewServicesCache.SystemImageService["monitor"].ToBitmap(new Size(16, 16));
            barButtonItem.ItemClick += OnStandardItemClick;
            return barButtonItem;
        }

        private BarButtonItem CreateShowAlarmsBarButtonItem(BarManager barManager)
        {
            const string commandName = "ShowAlarms";
            var barButtonItem = new BarButtonItem(barManager, commandName);
            barButtonItem.Tag = commandName;
            barButtonItem.Glyph = ViewServicesCache.SystemImageService["alarm"].ToBitmap(new Size(16, 16));
            barButtonItem.ItemClick += OnStandardItemClick;
            return barButtonItem;
        }

        private BarButtonItem CreateConfirmAlarmBarButtonItem(BarManager barManager)
        {
            const string commandName = "ConfirmAlarm";
            var barButtonItem = new BarButtonItem(barManager, commandName);
            barButtonItem.Tag = commandName;
            barButtonItem.Glyph = ViewServicesCache.SystemImageService["alarm_confirm"].ToBitmap(new Size(16, 16));
            barButtonItem.ItemClick += OnStandardItemClick;
            return barButtonItem;
        }

        /// <summary>
        /// Handles the four fixed items only. Their Tag is a string, so ToString yields the command
        /// name unchanged.
        /// </summary>
        private void OnStandardItemClick(object sender, ItemClickEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            InvokeCommandExecute(e.Item.Tag.ToString());
        }

        private void InvokeCommandExecute(string commandName)
        {
            CommandExecute?.Invoke(this, new FPSInputMonitorCommandExecuteEventArgs(commandName));
        }

        /// <summary>
        /// Write-only setters that push captions straight into the items created by the
        /// constructor.
        /// </summary>
        public string MenuItemShowEventLogCaption { set => _menuItemShowEventLog.Caption = value; }
        public string MenuItemShowCctvPreviewCaption { set => _menuItemShowCctvPreview.Caption = value; }
        public string MenuItemShowAlarmsCaption { set => _menuItemShowAlarms.Caption = value; }
        public string MenuItemConfirmAlarmCaption { set => _menuItemConfirmAlarm.Caption = value; }
        /// <summary>
        /// Read only inside this class, as the commands submenu caption. If it is unset when
        /// CreatePopupMenu runs, the submenu gets a null caption.
        /// </summary>
        public string MenuItemCommandsCaption { private get; set; }

        /// <summary>
        /// Builds a new menu per call but adds the same four item instances each time. The
        /// visibility and enabled values set here therefore stay on those items for every menu that
        /// shares them.
        /// </summary>
        public PopupMenu CreatePopupMenu(
            IList<VirtualControllerCommandDefinition> commands,
            bool shouldShowCctvPreviewContextMenuElement, 
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement)
        {
            var popupMenu = new PopupMenu(_barManager);
            // Any() throws on a null list. An empty list leaves out the commands submenu entirely.
            if (commands.Any())
            {
                var barSubItem = new BarSubItem(_barManager, MenuItemCommandsCaption);
                // This glyph is used at its stored size, unlike the 16x16 item glyphs.
                barSubItem.Glyph = ViewServicesCache.SystemImageService["execute"].ToBitmap();
                
                AddCommandBarItems(barSubItem, commands);

                popupMenu.AddItem(barSubItem);
            }

            // BeginGroup puts a separator before the event log and before the CCTV item, giving
            // three groups: commands, log and alarms, CCTV.
            popupMenu.AddItem(_menuItemShowEventLog).BeginGroup = true;
            popupMenu.AddItems(new BarItem[] { _menuItemShowAlarms, _menuItemConfirmAlarm });
            popupMenu.AddItem(_menuItemShowCctvPreview).BeginGroup = true;

            _menuItemConfirmAlarm.Enabled = visibleAndEnableStateForConfirmAlarmContextMenuElement.Enabled;
            _menuItemShowCctvPreview.Visibility = shouldShowCctvPreviewContextMenuElement 
                ? BarItemVisibility.Always 
                : BarItemVisibility.Never;
            _menuItemConfirmAlarm.Visibility = visibleAndEnableStateForConfirmAlarmContextMenuElement.Visible
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            // Event log and alarms are shown in every menu regardless of the arguments.
            _menuItemShowEventLog.Visibility = BarItemVisibility.Always;
            _menuItemShowAlarms.Visibility = BarItemVisibility.Always;
            

            return popupMenu;
        }

        /// <summary>
        /// Public so a caller can refill an existing submenu. ClearLinks drops earlier links so
        /// repeated calls don't stack items. The submenu itself is enabled even when every command
        /// item under it is disabled.
        /// </summary>
        public void AddCommandBarItems(BarSubItem barSubItem, IList<VirtualControllerCommandDefinition> commands)
        {
            barSubItem.ClearLinks();

            barSubItem.Enabled = true;

            foreach (var elementCommandDefinition in commands)
            {
                barSubItem.AddItem(CreateCommandBarItem(barSubItem.Manager,  elementCommandDefinition));
            }
        }

        /// <summary>
        /// Unlike the fixed items, Tag holds the int CommandCode and the caption is CommandName.
        /// The glyph and enabled flag are both derived from the code.
        /// </summary>
        private BarButtonItem CreateCommandBarItem(BarManager barManager, VirtualControllerCommandDefinition elementCommandDefinition)
        {
            var barButtonItem = new BarButtonItem(barManager, elementCommandDefinition.CommandName);
            barButtonItem.Tag = elementCommandDefinition.CommandCode;
            barButtonItem.Glyph = ViewServicesCache.SystemImageService[GetImageKey(elementCommandDefinition.CommandCode)].ToBitmap(new Size(16, 16));
            barButtonItem.ItemClick += OnVirtualControllerCommandItemClick;
            barButtonItem.Enabled = GetCommandState(elementCommandDefinition.CommandCode);

            return barButtonItem;
        }

        private void OnVirtualControllerCommandItemClick(object sender, ItemClickEventArgs e)
        {
            if (sender != null)
            {
                // The cast unboxes the int that CreateCommandBarItem stored in Tag.
                InvokeVirtualControllerCommandExecute((int) e.Item.Tag);
            }
        }

        private void InvokeVirtualControllerCommandExecute(int commandCode)
        {
            CommandExecute?.Invoke(this,
                new FPSInputMonitorCommandExecuteEventArgs(
                    "ExecuteVirtualControllerCommand", commandCode));
        }
        /// <summary>
        /// Appends rather than replaces. Lookup takes the first match, so the earliest pair for a
        /// key wins over any pairs passed in later calls.
        /// </summary>
        public void SetCommandStates(IList<KeyValuePair<int,bool>> racsCommandStates)
        {
            _racsCommandStates.AddRange(racsCommandStates);
        }

        private bool GetRacsCommandState(int racsCommandCode)
        {
            // A key with no entry yields a default KeyValuePair whose Value is false, so the item
            // is disabled.
            return _racsCommandStates.FirstOrDefault(c => c.Key == racsCommandCode).Value;
        }

        /// <summary>
        /// Codes 1 and 4 share "toggle_on", and codes 2 and 3 share "toggle_off". Any code outside
        /// 0–9 asks the image service for "unknown".
        /// </summary>
        private string GetImageKey(int commandCode)
        {
            switch (commandCode)
            {
                case 0: 
                    return "alarm_confirm";
                case 3: 
                    return "toggle_off";
                case 4: 
                    return "toggle_on";
                case 5: 
                    return "block";
                case 6: 
                    return "unblock";
                case 7: 
                    return "fire_protection_system_walk_test_on";
                case 8: 
                    return "fire_protection_system_walk_test_off";
                case 1: 
                    return "toggle_on";
                case 2: 
                    return "toggle_off";
                case 9: 
                    return "reset_table_layout";
                default: 
                    return "unknown";
            }
        }

        /// <summary>
        /// Each code from 0 to 9 is translated to a fixed state key before lookup. For example,
        /// code 3 looks up 2272, and the item is enabled only if a pair (2272, true) was supplied
        /// first. Codes outside 0–9 are always disabled.
        /// </summary>
        private bool GetCommandState(int commandCode)
        {
            switch (commandCode)
            {
                case 0:
                    return GetRacsCommandState(2269);
                
                case 3:
                    return GetRacsCommandState(2272);

                case 4:
                    return GetRacsCommandState(2273);

                case 5:
                    return GetRacsCommandState(2274);

                case 6:
                    return GetRacsCommandState(2275);

                case 7:
                    return GetRacsCommandState(2276);

                case 8:
                    return GetRacsCommandState(2277);

                case 1:
                    return GetRacsCommandState(2270);

                case 2:
                    return GetRacsCommandState(2271);

                case 9:
                    return GetRacsCommandState(2278);

                default: 
                    return false;
            }
        }
    }
}
