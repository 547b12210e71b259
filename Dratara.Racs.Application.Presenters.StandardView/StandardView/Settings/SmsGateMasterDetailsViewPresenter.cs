/*
 * Pairs an SMS gateway list presenter with an SMS gateway details presenter, both built with this
 * presenter's services and run parameters. When the view is attached, it loads the gateway
 * providers into it.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The SMS gateways: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class SmsGateMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ISmsGateMasterDetailsView>, ISmsGateMasterDetailsViewEvents
    {
        public SmsGateMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SmsGate;

        protected override IListViewPresenter CreateListViewPresenter() => new SmsGateListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new SmsGateDetailsViewPresenter(Services, ViewRunParameters);

        /// <summary>The details' provider box offers the providers the dialogs offer.</summary>
        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            // Uses the provider list of SmsGateEditViewPresenter, so the details pane and the edit
            // dialog offer the same choices; it runs after the base attach has done its own work.
            MasterDetailsView.FillSmsGateProviders(SmsGateEditViewPresenter.Providers);
        }
    }
}
