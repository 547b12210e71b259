/*
 * Lists perimeter zones for the entity-list base presenter. The base calls GetEntities to load the
 * rows and FillControls to fill lookups and columns; the other overrides fetch, delete, add or
 * edit a single zone. MasterId sets the scope: zero loads every zone and shows the communication
 * server column, and any other value loads that server's zones and hides the column. Every data
 * call goes through the zone proxy service, resolved from the server proxy on each access.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The perimeter zones of a communication server (the view's Id), or of all servers with
    /// their server's column.
    /// </summary>
    [ViewPresenter]
    public class PerimeterZoneListViewPresenter : EntityListViewPresenter<IPerimeterZoneListView, PerimeterZone>, IPerimeterZoneListViewEvents
    {
        public PerimeterZoneListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PerimeterZone;

        /// <summary>
        /// Resolved again on every get from the service provider's server proxy, so the presenter
        /// holds no service reference of its own.
        /// </summary>
        private IPerimeterZoneProxyService ZoneService
        {
            get { return Services.GetService<IServerProxy>().GetService<IPerimeterZoneProxyService>(); }
        }

        protected override IEnumerable<PerimeterZone> GetEntities()
        {
            // Zero means no master server. For example, MasterId 7 loads only the zones of
            // communication server 7.
            return MasterId == 0 ? ZoneService.GetAll() : ZoneService.GetByCommunicationServerId(MasterId);
        }

        protected override PerimeterZone GetEntity(int id)
        {
            return ZoneService.GetById(id);
        }

        protected override void FillControls(PerimeterZone[] entities)
        {
            // On every fill the keypad shortcut values and the full list of communication servers
            // go to the view before the rows do.
            ListView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            ListView.FillCommunicationServers(Services.GetService<IServerProxy>().GetService<ICommunicationServerProxyService>().GetAll());
            // The server column is shown only when zones of several servers can be mixed, that is
            // when MasterId is 0.
            if (MasterId == 0)
            {
                ListView.ShowCommunicationServerColumn();
            }
            else
            {
                ListView.HideCommunicationServerColumn();
            }
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(PerimeterZone entity)
        {
            // Both boolean arguments of Delete are false, as in the other list presenters here.
            ZoneService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IPerimeterZoneAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IPerimeterZoneEditViewPresenter>(id.ToString());
        }

        /// <summary>
        /// Gives the base presenter a zone's parent as its CommunicationServerID; the base reads
        /// this together with AddedUnderParent, which is true.
        /// </summary>
        protected override int ParentIdOf(PerimeterZone zone) => zone.CommunicationServerID;

        protected override bool AddedUnderParent => true;
    }
}
