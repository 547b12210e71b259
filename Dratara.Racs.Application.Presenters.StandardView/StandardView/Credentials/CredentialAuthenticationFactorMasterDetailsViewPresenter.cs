/*
 * Pairs the factor list with a details pane. The base uses the two factory methods to create the
 * list presenter and the details presenter that shows the focused factor.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>The credential authentication factors (those of the card box): their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorMasterDetailsViewPresenter
        : EntityMasterDetailsViewPresenter<ICredentialAuthenticationFactorMasterDetailsView>,
        ICredentialAuthenticationFactorMasterDetailsViewPresenter, ICredentialAuthenticationFactorMasterDetailsViewEvents
    {
        public CredentialAuthenticationFactorMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        /// <summary>
        /// The list presenter decides between a credential's factors and the card box contents from
        /// the master-details parameters.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new CredentialAuthenticationFactorListViewPresenter(Services, null);

        /// <summary>
        /// The details presenter loads the focused factor by id.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new CredentialAuthenticationFactorDetailsViewPresenter(Services, null);
    }
}
