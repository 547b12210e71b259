/*
 * Builds DevExpress context menus for an alarm-input monitor and turns clicks on them into one
 * CommandExecute event. The constructor ties a single BarManager to the parent control and creates
 * four fixed items: event log, alarms, confirm alarm and CCTV preview. Clicking a fixed item
 * raises the event with the item's string tag as the action name. CreatePopupMenu builds a fresh
 * popup on each call and can nest a commands submenu whose items carry an integer code and raise
 * the event as "ExecuteVirtualControllerCommand". Those items take their enabled state from pairs
 * given to SetCommandStates, so the states must be set before the menu is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Application.Services.Images;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AlarmInputsMonitorContextMenuCreator
    {
        private BarManager _barManager;
        private PopupMenu _popupMenu;
        private BarButtonItem _menuItemShowEventLog;
        private BarButtonItem _menuItemShowAlarms;
        private BarButtonItem _menuItemConfirmAlarm;
        private BarButtonItem _menuItemShowCctvPreview;
        /// <summary>
        /// Holds the (code, enabled) pairs that SetCommandStates appends and GetRacsCommandState
        /// reads while command items are being created.
        /// </summary>
        private readonly List<KeyValuePair<int, bool>> _racsCommandStates = new List<KeyValuePair<int, bool>>();

        public AlarmInputsMonitorContextMenuCreator(Control parentControl)
        {
            InitMenuItems(parentControl);
        }

        /// <summary>
        /// The four fixed items share _barManager with every popup and command item built later, so
        /// they all belong to one manager tied to parentControl.
        /// </summary>
        private void InitMenuItems(Control parentControl)
        {
            _barManager = new BarManager
            {
                Form = parentControl,
            };
            _menuItemShowEventLog = CreateShowEventLogBarButtonItem(_barManager);
            _menuItemShowCctvPreview = CreateShowCctvPreviewBarButtonItem(_barManager);
            _menuItemShowAlarms = CreateShowAlarmsBarButtonItem(_barManager);
            _menuItemConfirmAlarm = CreateConfirmAlarmBarButtonItem(_barManager);

            _popupMenu = new PopupMenu(_barManager);
            _popupMenu.AddItems(new BarItem[] { _menuItemShowEventLog, _menuItemShowAlarms, _menuItemConfirmAlarm, _menuItemShowCctvPreview });
        }

        private BarButtonItem CreateShowEventLogBarButtonItem(BarManager barManager)
        {
            // Tag repeats the name because OnStandardItemClick passes it on as the action name.
            // The glyph is rendered at 16x16 from the image service key.
            var barButtonItem = new BarButtonItem(barManager, "ShowEventLog")
            {
                Tag = "ShowEventLog",
                Glyph = ViewServicesCache.SystemImageService["event_log"].ToBitmap(new System.Drawing.Size(16, 16)),
            };
            barButtonItem.ItemClick += OnStandardItemClick;
            return barButtonItem;
        }
        
        private BarButtonItem CreateShowCctvPreviewBarButtonItem(BarManager barManager)
        {
            var barButtonItem = new BarButtonItem(barManager, "ShowCctvPreview")
            {
                Tag = "ShowCctvPreview",
                Glyph = ViewServicesCache.SystemImageService["monitor"].ToBitmap(new System.Drawing.Size(16, 16)),
            };
            barButtonItem.ItemClick += OnStandardItemClick;
            return barButtonItem;
        }

        private BarButtonItem CreateShowAlarmsBarButtonItem(BarManager barManager)
        {
            var barButtonItem = new BarButtonItem(barManager, "ShowAlarms")
            {
                Tag = "ShowAlarms",
                Glyph = ViewServicesCache.SystemImageService["alarm"].ToBitmap(new System.Drawing.Size(16, 16)),
            };
            barButtonItem.ItemClick += OnStandardItemClick;
            return barButtonItem;
        }

        private BarButtonItem CreateConfirmAlarmBarButtonItem(BarManager barManager)
        {
            var barButtonItem = new BarButtonItem(barManager, "ConfirmAlarm")
            {
                Tag = "ConfirmAlarm",
                Glyph = ViewServicesCache.SystemImageService["alarm_confirm"].ToBitmap(new System.Drawing.Size(16, 16)),
            };
            barButtonItem.ItemClick += OnStandardItemClick;
            return barButtonItem;
        }

        /// <summary>
        /// Used by the four fixed items. Their tag is a string, so ToString yields a name such as
        /// "ConfirmAlarm", and the event carries no sub-command code.
        /// </summary>
        private void OnStandardItemClick(object sender, ItemClickEventArgs e)
        {
            if (sender != null)
            {
                InvokeCommandExecute(e.Item.Tag.ToString());
            }
        }

        private void InvokeCommandExecute(string commandName)
        {
            CommandExecute?.Invoke(this, new AlarmInputsMonitorCommandExecuteEventArgs(commandName));
        }

        /// <summary>
        /// Returns a new popup on each call but reuses the same four item instances, so every call
        /// rewrites their enabled and visibility state. With an empty commands list no submenu is
        /// added. Otherwise MenuItemCommandsCaption supplies the submenu caption. The resulting
        /// order is the optional commands submenu, then event log, alarms and confirm alarm, then
        /// CCTV preview.
        /// </summary>
        public PopupMenu CreatePopupMenu(IList<VirtualControllerCommandDefinition> commands, bool shouldShowCctvPreviewContextMenuElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement)
        {
            var popup = new PopupMenu(_barManager);
            if (commands.Any())
            {
                var commandsSubItem = new BarSubItem(_barManager, MenuItemCommandsCaption)
                {
                    Glyph = ViewServicesCache.SystemImageService["execute"].ToBitmap()
                };
                AddCommandBarItems(commandsSubItem, commands);
                popup.AddItem(commandsSubItem);
            }

            // BeginGroup is set on the link that AddItem returns, so a separator is drawn above
            // this entry within this popup.
            popup.AddItem(_menuItemShowEventLog).BeginGroup = true;
            popup.AddItems(new BarItem[] { _menuItemShowAlarms, _menuItemConfirmAlarm });
            popup.AddItem(_menuItemShowCctvPreview).BeginGroup = true;
            // The confirm-alarm item takes both its enabled and its visible state from the one
            // state object. The CCTV item follows the boolean argument.
            _menuItemConfirmAlarm.Enabled = visibleAndEnableStateForConfirmAlarmContextMenuElement.Enabled;
            _menuItemShowCctvPreview.Visibility = shouldShowCctvPreviewContextMenuElement
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            _menuItemConfirmAlarm.Visibility = visibleAndEnableStateForConfirmAlarmContextMenuElement.Visible
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            // Event log and alarms are forced visible on every call, whatever earlier calls did.
            _menuItemShowEventLog.Visibility = BarItemVisibility.Always;
            _menuItemShowAlarms.Visibility = BarItemVisibility.Always;
            return popup;
        }

        /// <summary>
        /// Clears existing links first, so calling this again on the same submenu replaces its
        /// command list instead of appending to it.
        /// </summary>
        public void AddCommandBarItems(BarSubItem barSubItem, IList<VirtualControllerCommandDefinition> commands)
        {
            barSubItem.ClearLinks();
            barSubItem.Enabled = true;
            foreach (var elementCommandDefinition in commands)
            {
                barSubItem.AddItem(CreateCommandBarItem(barSubItem.Manager, elementCommandDefinition));
            }
        }

        private BarButtonItem CreateCommandBarItem(BarManager barManager, VirtualControllerCommandDefinition elementCommandDefinition)
        {
            // Caption is the command name. Tag holds the integer CommandCode, which
            // OnVirtualControllerCommandItemClick unboxes with an int cast. Enabled is decided
            // once here, so states added later leave existing items unchanged.
            var barButtonItem = new BarButtonItem(barManager, elementCommandDefinition.CommandName)
            {
                Tag = elementCommandDefinition.CommandCode,
                Glyph = ViewServicesCache.SystemImageService[GetImageKey(elementCommandDefinition.CommandCode)].ToBitmap(new System.Drawing.Size(16, 16)),
            };
            barButtonItem.ItemClick += OnVirtualControllerCommandItemClick;
            barButtonItem.Enabled = GetCommandState(elementCommandDefinition.CommandCode);

            return barButtonItem;
        }

        private void OnVirtualControllerCommandItemClick(object sender, ItemClickEventArgs e)
        {
            if (sender != null)
            {
                InvokeVirtualControllerCommandExecute((int)e.Item.Tag);
            }
        }

        private void InvokeVirtualControllerCommandExecute(int commandCode)
        {
            // The fixed action name plus the code as SubCommandCode lets subscribers tell
            // command-item clicks apart from the four fixed items.
            CommandExecute?.Invoke(this, new AlarmInputsMonitorCommandExecuteEventArgs("ExecuteVirtualControllerCommand", commandCode));
        }

        /// <summary>
        /// Appends without clearing. When a code is added twice, the earlier value wins, because
        /// the lookup takes the first match.
        /// </summary>
        public void SetCommandStates(IList<KeyValuePair<int, bool>> racsCommandStates)
        {
            _racsCommandStates.AddRange(racsCommandStates);
        }

        private bool GetRacsCommandState(int racsCommandCode)
        {
            // For a code that was never stored, FirstOrDefault yields a default pair whose Value
            // is false, so the item is disabled.
            return _racsCommandStates.FirstOrDefault(c => c.Key == racsCommandCode).Value;
        }

        /// <summary>
        /// Maps codes 0 to 6 to image keys. Any other code, for example 9, gets "unknown".
        /// </summary>
        private string GetImageKey(int commandCode)
        {
            switch (commandCode)
            {
                case 0:
                    return "alarm_system_zone_arm";
                case 3:
                    return "block";
                case 2:
                    return "alarm_clear";
                case 1:
                    return "alarm_system_zone_disarm";
                case 6:
                    return "alarm_system_output_unknown";
                case 5:
                    return "alarm_system_output";
                case 4:
                    return "unblock";
                default:
                    return "unknown";
            }
        }

        /// <summary>
        /// Translates a command code into the key that is looked up in _racsCommandStates. Code 0
        /// looks up 2262, and codes 1 to 6 look up 2263 to 2268 in order, so code 4 reads 2266. Any
        /// other code returns false, and its item is disabled.
        /// </summary>
        private bool GetCommandState(int commandCode)
        {
            switch (commandCode)
            {
                case 0:
                    return GetRacsCommandState(2262);
                case 3:
                    return GetRacsCommandState(2265);
                case 2:
                    return GetRacsCommandState(2264);
                case 1:
                    return GetRacsCommandState(2263);
                case 6:
                    return GetRacsCommandState(2268);
                case 5:
                    return GetRacsCommandState(2267);
                case 4:
                    return GetRacsCommandState(2266);
                default:
                    return false;
            }
        }

        public event EventHandler<AlarmInputsMonitorCommandExecuteEventArgs> CommandExecute;

        /// <summary>
        /// These write-only captions go straight to the fixed items, which exist from construction.
        /// They can therefore be set at any time and also change popups built earlier.
        /// </summary>
        public string MenuItemShowEventLogCaption { set => _menuItemShowEventLog.Caption = value; }
        public string MenuItemShowCctvPreviewCaption { set => _menuItemShowCctvPreview.Caption = value; }
        public string MenuItemShowAlarmsCaption { set => _menuItemShowAlarms.Caption = value; }
        public string MenuItemConfirmAlarmCaption { set => _menuItemConfirmAlarm.Caption = value; }
        /// <summary>
        /// Read only when CreatePopupMenu builds a commands submenu, so setting it later does not
        /// rename submenus already created.
        /// </summary>
        public string MenuItemCommandsCaption { private get; set; }
    }

    /// <summary>
    /// Carries either a fixed item's action name or "ExecuteVirtualControllerCommand" together with
    /// the command code.
    /// </summary>
    public class AlarmInputsMonitorCommandExecuteEventArgs : EventArgs
    {
        public AlarmInputsMonitorCommandExecuteEventArgs(string actionName, int? subCommandCode = null)
        {
            ActionName = actionName;
            SubCommandCode = subCommandCode;
        }

        /// <summary>
        /// Leaves ActionName null, so a subscriber that switches on the name finds none.
        /// </summary>
        public AlarmInputsMonitorCommandExecuteEventArgs(int? subCommandCode)
        {
            SubCommandCode = subCommandCode;
        }

        public string ActionName { get; }
        public int? SubCommandCode { get; }
    }
}
