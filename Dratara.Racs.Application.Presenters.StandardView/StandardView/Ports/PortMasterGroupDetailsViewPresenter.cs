/*
 * Shows one port master group. GetEntity fetches it from the port master group service by id, and
 * FillControls hands the whole entity to the details view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The port master group focused in the list.
    /// </summary>
    [ViewPresenter]
    public class PortMasterGroupDetailsViewPresenter : EntityDetailsViewPresenter<IPortMasterGroupDetailsView, PortMasterGroup>, IPortMasterGroupDetailsViewEvents
    {
        public PortMasterGroupDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortMasterGroup;

        /// <summary>
        /// The group is read from the service on each request, with no caching here.
        /// </summary>
        protected override PortMasterGroup GetEntity(int id) => Services.Data<IPortMasterGroupProxyService>().GetById(id);

        /// <summary>
        /// The view gets the entity as fetched, without changes.
        /// </summary>
        protected override void FillControls(PortMasterGroup entity) => DetailsView.FillControls(entity);
    }
}
