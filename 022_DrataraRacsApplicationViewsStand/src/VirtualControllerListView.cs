using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents list view for virtual controller.
    /// </summary>
    public interface IVirtualControllerListView : Dratara.Application.Views.StandardView.Core.IListView, IView, Dratara.Application.Views.StandardView.Core.IListViewLocalizableElements, IVirtualControllerListViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        IVirtualControllerListViewEvents EventsHandler
        {
            // Set before filling; sync, export and selection callbacks go through this handler.
            get;
            set;
        }

        /// <summary>
        /// Refreshes the data on the form and update view.
        /// </summary>
        void FillControls(VirtualController[] virtualControllers);

        /// <summary>
        /// Gets all possible image and value pairs for VirtualController service's process state.
        /// </summary>
        void FillProcessStateImages();

        /// <summary>
        /// Fills the controls with security modes.
        /// </summary>
        /// <param name="securityModes">Represents security modes of a virtual controller.</param>
        void FillSecurityModes(List<ListItem> securityModes);

        /// <summary>
        /// Fills the controls with communication servers.
        /// </summary>
        /// <param name="communicationServers">Represents of a communication server.</param>
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);

        /// <summary>
        /// Shows the virtual controller column.
        /// </summary>
        void ShowVirtualControllerColumn();

        /// <summary>
        /// Shows the communication server column.
        /// </summary>
        void ShowCommunicationServerColumn();

        /// <summary>
        /// Hides the communication server column.
        /// </summary>
        void HideCommunicationServerColumn();

        /// <summary>
        /// Call this method to show open folder dialog.
        /// </summary>
        string ShowOpenFolderDialog();
    }

    /// <summary>
    /// Represents event handler for list view for virtual controller.
    /// </summary>
    public interface IVirtualControllerListViewEvents : Dratara.Application.Views.StandardView.Core.IListViewEvents, IViewEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test
        /// <summary>
        /// Occurs when sync button is clicked
        /// </summary>
        void OnSynchronizeCommand();

        /// <summary>
        /// Occurs when export waiting events button is clicked
        /// </summary>
        void OnExportWaitingEventsCommand();
    }

    /// <summary>
    /// Represents localizable elements on virtual controller list view.
    /// </summary>
    public interface IVirtualControllerListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for virtual controller column.
        /// </summary>
        string GridColumnVirtualControllerCaption
        {
            // Captions with getters can be read back, for example when building column menus.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for address column.
        /// </summary>
        string GridColumnAddressCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for port column.
        /// </summary>
        string GridColumnPortCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for security mode column.
        /// </summary>
        string GridColumnSecurityModeCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for type column.
        /// </summary>
        string GridColumnTypeCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for communication server column.
        /// </summary>
        string GridColumnCommunicationServerCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for Commands button.
        /// </summary>
        string ButtonCommandstText
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for Discover controller.
        /// </summary>
        string DiscoveryControllerText
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for Device start.
        /// </summary>
        string ButtonRestartControllerText
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for Set communication key.
        /// </summary>
        string ButtonSetCommunicationKeyText
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for Sync
        /// </summary>
        string ButtonSynchronizeText
        {
            // Setter only, unlike the captions above, so this text cannot be read back.
            set;
        }

        /// <summary>
        /// Gets or sets the text for Export Waiting Events button
        /// </summary>
        string ButtonExportWaitingEventsText
        {
            set;
        }

        /// <summary>
        /// Tooltip when service is active
        /// </summary>
        string TooltipVirtualControllerServiceActiveText
        {
            // Three tooltips, one for each service state the process state images show.
            set;
        }

        /// <summary>
        /// Tooltip when service is inactive
        /// </summary>
        string TooltipVirtualControllerServiceInactiveText
        {
            set;
        }

        /// <summary>
        /// Tooltip when service unknown state
        /// </summary>
        string TooltipVirtualControllerServiceUnknownStateText
        {
            set;
        }
    }
}
