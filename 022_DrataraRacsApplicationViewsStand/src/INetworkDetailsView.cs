/*
 * Details view for a network, filled from one Network plus time zone, language and communication
 * server lists. It declares no readback properties of its own, unlike the network add and edit
 * views.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.IO;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkDetailsView : IDetailsView, INetworkDetailsViewLocalizableElements
    {
        #region Properties

        INetworkDetailsViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods

        void FillControls(Dratara.Domain.Common.Entities.Network network);
        void FillTimeZones(IList<ListItem> timeZones);
        void FillLanguages(List<Language> languages);
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);
        #endregion
    }
}
