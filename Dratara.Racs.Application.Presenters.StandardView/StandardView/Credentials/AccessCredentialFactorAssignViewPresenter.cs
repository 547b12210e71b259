/*
 * Moves authentication factors from the card box into an access credential. GetAssignable offers
 * every factor the credential service reports in the card box, whatever the master ID. Once the
 * operator picks some, Assign reloads each chosen factor, points it at the credential and stores
 * it. The Add command is bound to the dialog's OK action and is always enabled.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns factors lying in the card box to the access credential MasterId: they move into it.</summary>
    [ViewPresenter]
    public class AccessCredentialFactorAssignViewPresenter : EntityAssignViewPresenter<IAccessCredentialFactorAssignView, CredentialAuthenticationFactor>,
        IAccessCredentialFactorAssignViewEvents
    {
        public AccessCredentialFactorAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(CommandCodes.Add, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<CredentialAuthenticationFactor> GetAssignable(int masterId) => Credentials.GetAuthenticationFactorsFromCardBox();

        protected override void FillControls(CredentialAuthenticationFactor[] items)
        {
            DialogView.FillFactorTypes(CredentialAuthenticationFactorTypes.All(Services));
            // The second list is passed empty; only the factor types and the card-box factors are
            // given to the view.
            DialogView.FillControls(items, new List<ListItem>());
        }

        protected override void Assign(int masterId, int[] ids)
        {
            // Each chosen ID costs one read and one update call, and with no IDs nothing is read
            // or written. Setting AccessCredentialID on the loaded factor is what ties it to the
            // credential masterId.
            foreach (var id in ids)
            {
                var factor = Credentials.GetCredentialAuthenticationFactorById(id);
                factor.AccessCredentialID = masterId;
                Credentials.UpdateAuthenticationFactor(null, factor, true);
            }
        }
    }
}
