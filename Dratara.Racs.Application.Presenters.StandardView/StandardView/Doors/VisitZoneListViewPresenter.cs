/*
 * Lists visit zones for one communication server or for all of them, and wires delete, add and
 * edit to the visit zone service. The server ID comes from the master-details parameters and is 0
 * when absent. The same test picks the query in GetEntities and decides whether FillControls shows
 * the server column. The view is also given the full server list on every fill.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The visit zones (all, or those of the communication server the view was opened for); one is added to that
    /// server, edited or deleted.
    /// </summary>
    [ViewPresenter]
    public class VisitZoneListViewPresenter : EntityListViewPresenter<IVisitZoneListView, VisitZone>, IVisitZoneListViewEvents
    {
        public VisitZoneListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VisitZone;

        private IVisitZoneProxyService Zones => GetProxyService<IVisitZoneProxyService>();

        protected override IEnumerable<VisitZone> GetEntities()
        {
            // Null parameters and an Id of 0 both give 0. Example: a document opened for server 7
            // lists only that server's zones. With no parameters, every zone comes from
            // GetAllListItems.
            var communicationServerId = MasterDetailsViewParameters?.Id ?? 0;
            return communicationServerId == 0 ? Zones.GetAllListItems() : Zones.GetByCommunicationServerId(communicationServerId);
        }

        protected override VisitZone GetEntity(int id)
        {
            return Zones.GetById(id);
        }

        protected override void FillControls(VisitZone[] zones)
        {
            // All servers are fetched on each fill, before the zones, whether or not the column is
            // visible.
            ListView.FillCommunicationServers(GetProxyService<ICommunicationServerProxyService>().GetAll());
            // This is the same test as in GetEntities: the server column is shown only when zones
            // of several servers are mixed.
            if ((MasterDetailsViewParameters?.Id ?? 0) == 0)
            {
                ListView.ShowCommunicationServerColumn();
            }
            else
            {
                ListView.HideCommunicationServerColumn();
            }
            ListView.FillControls(zones);
        }

        protected override void DeleteEntity(VisitZone entity)
        {
            // Both flags are passed as false; their meaning lies in the proxy service.
            Zones.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IVisitZoneAddViewPresenter>();

        /// <summary>
        /// The zone's ID is handed over as the run parameters string; for example, zone 12 becomes
        /// "12".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IVisitZoneEditViewPresenter>(id.ToString());
    }
}
