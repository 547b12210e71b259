/*
 * Shows one authentication policy read-only in a details view. GetEntity and FillControls are
 * overrides of the base details presenter. FillControls loads the keypad shortcut choices from
 * AccessDoorLookups first and then the policy itself.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The focused authentication policy.</summary>
    [ViewPresenter]
    public class AuthenticationPolicyDetailsViewPresenter : EntityDetailsViewPresenter<IAuthenticationPolicyDetailsView, AuthenticationPolicy>,
        IAuthenticationPolicyDetailsViewEvents
    {
        public AuthenticationPolicyDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AuthenticationPolicy;

        /// <summary>
        /// Loads the full policy by its id through the authentication policy data service.
        /// </summary>
        protected override AuthenticationPolicy GetEntity(int id) => Services.Data<IAuthenticationPolicyProxyService>().GetById(id);

        protected override void FillControls(AuthenticationPolicy entity)
        {
            DetailsView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DetailsView.FillControls(entity);
        }
    }
}
