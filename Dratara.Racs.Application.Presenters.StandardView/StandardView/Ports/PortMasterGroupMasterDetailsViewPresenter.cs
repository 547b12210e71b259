/*
 * Pairs a port master group list with a details pane for the focused group. Both presenters are
 * built on this presenter's services and receive the same view run parameters. The list therefore
 * applies the single-id or controller filter, and the details presenter works from the same
 * parameters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The port master groups (all, a port virtual controller's: parameter "{controller id}_PortMasterGroups", or one: parameter
    /// "{id}"), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class PortMasterGroupMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IPortMasterGroupMasterDetailsView>,
        IPortMasterGroupMasterDetailsViewPresenter, IPortMasterGroupMasterDetailsViewEvents
    {
        public PortMasterGroupMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortMasterGroup;

        /// <summary>
        /// A new list presenter is created on each call with the shared parameters.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new PortMasterGroupListViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// The details presenter is built with the same run parameters as the list.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new PortMasterGroupDetailsViewPresenter(Services, ViewRunParameters);
    }
}
