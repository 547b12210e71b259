/*
 * Declares what the virtual controller server list must provide. FillControls shows the servers,
 * while FillSecurityModes and FillCommunicationServers supply lookup data. FillProcessStateImages
 * takes no arguments, so the screen supplies those images itself. The communication server column
 * can be shown or hidden and the virtual controller column shown, and ShowOpenFolderDialog returns
 * a string from a folder dialog.
 */
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerListViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnAddressCaption { get; set; }
        string GridColumnPortCaption { get; set; }
        string GridColumnSecurityModeCaption { get; set; }
        string GridColumnCommunicationServerCaption { get; set; }
        string GridColumnUniqueIdCaption { get; set; }

        /// <summary>
        /// Three write-only tooltip texts, one each for an active, an inactive and an unknown
        /// service state.
        /// </summary>
        string TooltipVirtualControllerServiceActiveText { set; }
        string TooltipVirtualControllerServiceInactiveText { set; }
        string TooltipVirtualControllerServiceUnknownStateText { set; }
    }

    public interface IVirtualControllerServerListView : IListView, IVirtualControllerServerListViewLocalizableElements
    {
        IVirtualControllerServerListViewEvents EventsHandler { get; set; }
        void FillControls(VirtualControllerServer[] virtualControllerServers);
        void FillProcessStateImages();
        void FillSecurityModes(List<ListItem> securityModes);
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);
        void ShowVirtualControllerColumn();
        void ShowCommunicationServerColumn();
        void HideCommunicationServerColumn();
        string ShowOpenFolderDialog();
    }
}
