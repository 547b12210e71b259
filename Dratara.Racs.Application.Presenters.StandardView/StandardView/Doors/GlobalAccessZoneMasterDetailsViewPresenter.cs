/*
 * Builds the global access zone document from a list presenter and a details presenter. Both are
 * created with this presenter's ViewRunParameters, so the list and the details read the same run
 * parameters when choosing what to show.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The global access zones document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class GlobalAccessZoneMasterDetailsViewPresenter : MasterDetailsViewPresenter<IGlobalAccessZoneMasterDetailsView>,
        IGlobalAccessZoneMasterDetailsViewPresenter, IGlobalAccessZoneMasterDetailsViewEvents
    {
        public GlobalAccessZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.GlobalAccessZone;

        /// <summary>
        /// A new list presenter is created on each call.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new GlobalAccessZoneListViewPresenter(Services, ViewRunParameters);
        }

        /// <summary>
        /// Shares the run parameters with the list, so a "SK_" value reaches both.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new GlobalAccessZoneDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
