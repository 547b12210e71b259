/*
 * Combines the authentication policy list with the details of the focused policy. The base
 * master-details presenter takes its two parts from the factory overrides here. Each part is a new
 * presenter that shares this presenter's services and is built with no run parameters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The authentication policies: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class AuthenticationPolicyMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAuthenticationPolicyMasterDetailsView>,
        IAuthenticationPolicyMasterDetailsViewPresenter, IAuthenticationPolicyMasterDetailsViewEvents
    {
        public AuthenticationPolicyMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The list and details parts report the same AuthenticationPolicy system object code as
        /// this presenter.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AuthenticationPolicy;

        protected override IListViewPresenter CreateListViewPresenter() => new AuthenticationPolicyListViewPresenter(Services, null);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new AuthenticationPolicyDetailsViewPresenter(Services, null);
    }
}
