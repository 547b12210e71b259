using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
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
            DetailsView.SetBelongsTo(AccessCredentialOwners.Find(Services, entity.AccessUserGlobalID)?.Name, null, null, null);
        }
    }
}
