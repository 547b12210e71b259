/*
 * Shows the focused access credential and names the access user it belongs to. FillControls fills
 * the credential fields, then looks up the owner by the stored global ID and works out the owner's
 * type for the belongs-to line.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The focused access credential and the access user it belongs to.</summary>
    [ViewPresenter]
    public class AccessCredentialDetailsViewPresenter : EntityDetailsViewPresenter<IAccessCredentialDetailsView, AccessCredential>, IAccessCredentialDetailsViewEvents
    {
        public AccessCredentialDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        protected override AccessCredential GetEntity(int id) => Services.Data<IAccessCredentialProxyService>().GetById(id);

        protected override void FillControls(AccessCredential entity)
        {
            DetailsView.FillControls(entity);
            var owner = AccessCredentialOwners.Find(Services, entity.AccessUserGlobalID);
            var person = owner as AccessUserPerson;
            // Visitor is tested before person because a visitor also passes the person cast. Any
            // other owner is labelled as an asset.
            var type = person is AccessUserVisitor ? RacsSystemObjectCodes.AccessUserVisitor : person != null ? RacsSystemObjectCodes.AccessUserPerson : RacsSystemObjectCodes.AccessUserAsset;
            // When no owner is found, the name and type are null; first and last names are filled
            // only for persons and visitors.
            DetailsView.SetBelongsTo(owner?.Name, owner == null ? null : SystemObjectNames.GetSystemObjectName((short)type), person?.FirstName, person?.LastName);
        }
    }
}
