/*
 * Declares the grid of global access zones. FillControls loads the rows, while schedules, passback
 * modes and communication servers are supplied as lookup lists. FillSchedules takes event
 * schedules and period schedules as two separate lists. The communication server column can be
 * shown or hidden on demand.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneListView : IListView, IGlobalAccessZoneListViewLocalizableElements
    {
        IGlobalAccessZoneListViewEvents EventsHandler { get; set; }
        void FillControls(GlobalAccessZone[] globalAccessZones);
        void FillSchedules(IList<Schedule> eventSchedules, IList<Schedule> periodSchedules);
        void FillPassBackModes(IList<ListItem> passbackModes);
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);
        void ShowCommunicationServerColumn();
        void HideCommunicationServerColumn();
    }
}
