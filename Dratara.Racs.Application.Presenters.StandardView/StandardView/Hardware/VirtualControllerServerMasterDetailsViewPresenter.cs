/*
 * Builds the virtual controller servers document from the server list presenter and the server
 * details presenter. Both are created directly with this presenter's services and run parameters,
 * so the list gets the same parameters the document was opened with.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The virtual controller servers document: their list and the focused one's details.</summary>
    [ViewPresenter]
    public class VirtualControllerServerMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IVirtualControllerServerMasterDetailsView>,
        IVirtualControllerServerMasterDetailsViewPresenter, IVirtualControllerServerMasterDetailsViewEvents
    {
        public VirtualControllerServerMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VirtualControllerServer;

        /// <summary>
        /// Constructed with new rather than through PresenterManager.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new VirtualControllerServerServerListViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// The details presenter gets the same run parameters as the list.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new VirtualControllerServerDetailsViewPresenter(Services, ViewRunParameters);
    }
}
