using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Gives the access credential AddViewParameters.Id names a KONE access right, valid from and to the times chosen, in
    /// the KONE time zone chosen; the added row is known by its KONE access right.
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialKoneRightsAddViewPresenter : EntityAddViewPresenter<IAccessCredentialKoneRightsAddView, AccessCredentialKoneAccessRights>,
        IAccessCredentialKoneRightsAddViewEvents
    {
        public AccessCredentialKoneRightsAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        protected override void FillDefaults()
        {
            DialogView.FillKoneRightTypes(KoneAccessRightsListViewPresenter.RightTypes);
            DialogView.FillKoneAccessRights(Services.Data<IKoneAccessRightsProxyService>().GetAll().ToList());
            DialogView.FillKoneTimeZones(Services.Data<IKoneTimeZoneProxyService>().GetAll().ToList());
        }

        /// <summary>A row that points at no KONE access right is refused.</summary>
        protected override ValidationResult Validate() => RequiredValues.Choice(base.Validate(), DialogView.KoneAccessRightID, "KoneAccessRightID", "KONE access right");

        protected override AccessCredentialKoneAccessRights ReadEntity()
        {
            var view = DialogView;
            return new AccessCredentialKoneAccessRights
            {
                KoneAccessRightsID = view.KoneAccessRightID,
                KoneTimeZoneID = view.KoneTimeZoneID,
                ValidFrom = view.ValidFrom,
                ValidTo = view.ValidTo
            };
        }

        protected override int InsertEntity(AccessCredentialKoneAccessRights entity)
        {
            Services.Data<IAccessCredentialProxyService>().AddKoneAccessRights(OwnerId, entity);
            return entity.KoneAccessRightsID;
        }

        public void OnKoneAccessRightChanged()
        {
        }
    }
}
