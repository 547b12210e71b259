/*
 * Pairs the default value list with its details pane and builds both child presenters. Each child
 * gets the same services and run parameters as this presenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The default values of the object kinds: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class DefaultValueMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IDefaultValueMasterDetailsView>, IDefaultValueMasterDetailsViewEvents
    {
        public DefaultValueMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Matches the code of the list and details presenters created below.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DefaultValues;

        protected override IListViewPresenter CreateListViewPresenter() => new DefaultValueListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new DefaultValueDetailsViewPresenter(Services, ViewRunParameters);
    }
}
