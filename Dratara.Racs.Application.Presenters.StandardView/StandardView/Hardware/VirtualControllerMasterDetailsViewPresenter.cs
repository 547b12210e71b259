/*
 * Builds the virtual controllers document from a list presenter and a details presenter. Both are
 * created directly with this presenter's services and run parameters, so a "CommunicationServerID
 * N" parameter reaches the list's filter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The virtual controllers document: their list and the focused one's details.</summary>
    [ViewPresenter]
    public class VirtualControllerMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IVirtualControllerMasterDetailsView>,
        IVirtualControllerMasterDetailsViewPresenter, IVirtualControllerMasterDetailsViewEvents
    {
        public VirtualControllerMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VirtualController;

        /// <summary>
        /// Constructed with new rather than through PresenterManager.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new VirtualControllerListViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// The details presenter gets the same run parameters as the list.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new VirtualControllerDetailsViewPresenter(Services, ViewRunParameters);
    }
}
