/*
 * Builds the device's menu and its configuration view. The menu always has a Configuration item.
 * In service mode, a Communication Monitor item is added both under the shared Tools menu and to
 * the root list, and it is disabled when the current connection is a demo. Each menu item carries
 * a command that opens the configuration view or the monitor when the item is chosen.
 */
namespace Dratara.Vdm.Presentation.MD70
{
    using System.Collections.Generic;

    using Dratara.Infrastructure.Device;
    using Dratara.Vdm.Presentation.Core;
    using Dratara.Vdm.Presentation.MD70.Localization;

    public class MD70DeviceViewBuilder : IDraneNoriceViewBuilder
    {
        #region IDraneNoriceViewBuilder Members

        public Menu GetMenu()
        {
            // This is read once per call, so the monitor item's enabled state reflects the
            // connection at the moment the menu is built.
            bool isDemo = CurrentConnection.Instance.IsDemoConnection();

            List<MenuItem> rootMenuItems = new List<MenuItem>();

            MenuItem configurationMenuItem = new MenuItem("Configuration",
                                                          MenuItemsLocalization.MenuItemConfiguration,
                                                          null,
                                                          true) { Command = new LoadConfigurationViewCommand() };

            rootMenuItems.Add(configurationMenuItem);

            // Outside service mode the monitor item is never created, and the returned menu holds
            // only the Configuration item.
            if (RunArgs.IsServiceMode())
            {
                MenuItem toolsMenu = SystemMenuItems.Tools;

                MenuItem monitorMenuItem = new MenuItem("Communication Monitor",
                                                        MenuItemsLocalization.MenuItemCommunicationMonitor,
                                                        null,
                                                        true)
                                               {            
                                                   IsEnable = !isDemo,
                                                   Command = new LoadPortMonitorViewCommand()
                                               };

                toolsMenu.AddChild(monitorMenuItem);
                rootMenuItems.Add(monitorMenuItem);
            }

            return new Menu(rootMenuItems.ToArray());
        }

        /// <summary>
        /// Wraps the given device in MD70RemoteConfigurationView, which is a different view type
        /// from the MD70ConfigurationView created by LoadConfigurationViewCommand.
        /// </summary>
        public BaseConfigurationView CreateConfigurationView(IDraneNorice device)
        {
            return new MD70RemoteConfigurationView(device);
        }

        #endregion
    }
}
