/*
 * Pairs the HTTP settings list presenter with the HTTP settings details presenter under one
 * master-details view. The two factory methods build the children, and each child gets this
 * presenter's services and run parameters, so both work in the same context.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The HTTP settings: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class HttpSettingsMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IHttpSettingsMasterDetailsView>, IHttpSettingsMasterDetailsViewEvents
    {
        public HttpSettingsMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HttpSettings;

        /// <summary>
        /// Each call builds a new list presenter; none is cached here.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new HttpSettingsListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new HttpSettingsDetailsViewPresenter(Services, ViewRunParameters);
    }
}
