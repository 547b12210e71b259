/*
 * List view of asset return control zones. The presenter fills the grid with zones and a
 * communication server lookup, and can show or hide that server's column.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneListView : IListView, IListViewLocalizableElements, IAssetReturnControlZoneListViewLocalizableElements
    {
        IAssetReturnControlZoneListViewEvents EventsHandler { get; set; }

        void FillControls(AssetReturnControlZone[] assetTypes);

        /// <summary>
        /// Supplies the server choices that the communication server column displays.
        /// </summary>
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);

        /// <summary>
        /// Paired with HideCommunicationServerColumn; the column caption comes from
        /// GridColumnCommunicationServerCaption.
        /// </summary>
        void ShowCommunicationServerColumn();

        void HideCommunicationServerColumn();
    }
}
