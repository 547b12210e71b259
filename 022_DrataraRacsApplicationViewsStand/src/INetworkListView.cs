/*
 * List view for networks, filled from an array plus time zone and communication server lookups. It
 * has a communication server column that callers can show or hide.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkListView : IListView, INetworkListViewLocalizableElements
    {
        #region Properties

        INetworkListViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Takes an array, so a list must be converted before the call.
        /// </summary>
        void FillControls(Network[] networks);
        void FillTimeZones(IList<ListItem> timeZones);
        void FillCommunicationServers(IList<CommunicationServer> servers);
        void ShowCommunicationServerColumn();
        void HideCommunicationServerColumn();

        #endregion
    }
}
