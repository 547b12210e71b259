/*
 * Pairs the factor-type list with the details pane of the focused type. It supplies the list
 * presenter and the details presenter, and the base class uses them. Both presenters are created
 * with null run parameters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The credential authentication factor types: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorTypeMasterDetailsViewPresenter
        : EntityMasterDetailsViewPresenter<ICredentialAuthenticationFactorTypeMasterDetailsView>,
        ICredentialAuthenticationFactorTypeMasterDetailsViewPresenter, ICredentialAuthenticationFactorTypeMasterDetailsViewEvents
    {
        public CredentialAuthenticationFactorTypeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactorType;

        /// <summary>
        /// This list gets null run parameters, unlike the data-input master view, which forwards
        /// its own to its list.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new CredentialAuthenticationFactorTypeListViewPresenter(Services, null);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new CredentialAuthenticationFactorTypeDetailsViewPresenter(Services, null);
    }
}
