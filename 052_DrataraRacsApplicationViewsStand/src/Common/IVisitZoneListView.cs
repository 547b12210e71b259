/*
 * Describes the visit zone list. FillControls takes the zones as an array and
 * FillCommunicationServers loads the servers. The Show and Hide methods toggle the communication
 * server column, whose caption comes from IVisitZoneListViewLocalizableElements.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneListView : IListView, IView, ICommandSource, IListViewLocalizableElements, IVisitZoneListViewLocalizableElements
    {
        IVisitZoneListViewEvents EventsHandler { get; set; }

        void FillControls(VisitZone[] visitZones);

        void FillCommunicationServers(IList<CommunicationServer> communicationServers);

        void ShowCommunicationServerColumn();

        void HideCommunicationServerColumn();
    }
}
