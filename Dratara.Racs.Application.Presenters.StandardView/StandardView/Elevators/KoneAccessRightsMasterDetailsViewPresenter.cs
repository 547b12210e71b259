/*
 * Pairs the KONE access rights list with a details pane. Both child presenters are built from the
 * same services and run parameters this presenter received, and each reports the KoneAccessRights
 * system object code.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE access rights of all the KONE controllers: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class KoneAccessRightsMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKoneAccessRightsMasterDetailsView>,
        IKoneAccessRightsMasterDetailsViewEvents
    {
        public KoneAccessRightsMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneAccessRights;

        /// <summary>
        /// The list presenter's GetEntities returns every access right, so the run parameters
        /// passed here do not narrow what it loads.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new KoneAccessRightsListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new KoneAccessRightsDetailsViewPresenter(Services, ViewRunParameters);
    }
}
