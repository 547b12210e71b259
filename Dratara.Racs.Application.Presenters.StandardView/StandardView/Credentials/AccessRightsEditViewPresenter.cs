/*
 * Edits one advanced access rights record. The record is loaded by id, and the view gets all
 * functions and function groups before the record itself. On save, ReadControls copies every
 * editable field from the view back into the entity. UpdateEntity then sends the original and
 * modified copies with the clientWins flag and the current session token.
 * CreateOptimisticConcurrencyViewPresenter supplies the dialog that compares versions of access
 * rights.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits advanced access rights: name, state, type, target, function (group), authorizations and validity.</summary>
    [ViewPresenter]
    public class AccessRightsEditViewPresenter : EntityEditViewPresenter<IAccessRightsEditView, AccessRights>, IAccessRightsEditViewPresenter, IAccessRightsEditViewEvents
    {
        public AccessRightsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        /// <summary>
        /// Looked up on each use, not cached; every access rights call in this presenter goes
        /// through it, while the function and group lists use their own services.
        /// </summary>
        private IAccessRightsProxyService Rights => Services.Data<IAccessRightsProxyService>();

        protected override AccessRights GetEntity(int id) => Rights.GetById(id);

        protected override void FillControls(AccessRights entity)
        {
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillFunctionGroups(Services.Data<IFunctionGroupProxyService>().GetAllListItems());
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AccessRights entity)
        {
            // FunctionCode and FunctionGroupID are both copied whatever Type or Target say; this
            // method clears neither of them.
            entity.Name = DialogView.RightsName;
            entity.Enable = DialogView.Enable;
            entity.Type = DialogView.Type;
            entity.Target = DialogView.Target;
            entity.FunctionCode = DialogView.FunctionCode;
            entity.FunctionGroupID = DialogView.FunctionGroupID;
            // The view's all-rules box feeds IncludeAllAuthorizations; the two boxes below it are
            // copied as shown even when it is set.
            entity.IncludeAllAuthorizations = DialogView.IncludeAuthorizationForAllRules;
            entity.IncludeAuthorizationForAllAccessPoints = DialogView.IncludeAuthorizationForAllAccessPoints;
            entity.IncludeAuthorizationForAllFunctionParameters = DialogView.IncludeAuthorizationForAllFunctionParameters;
            entity.ActivationTime = DialogView.ActivationTime;
            entity.ExpiryTime = DialogView.ExpiryTime;
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// clientWins is passed through as given, together with the current session token.
        /// </summary>
        protected override void UpdateEntity(AccessRights original, AccessRights modified, bool clientWins) =>
            Rights.Update(original, modified, clientWins, CurrentSessionToken);

        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new AccessRightsOptimisticConcurrencyViewPresenter(Services, null);

        /// <summary>With every rule authorized, the access point and function parameter authorizations are implied.</summary>
        public void OnIncludeAllAuthorizationsSelected()
        {
            // Checking the all-rules box deactivates both boxes and unchecking it reactivates
            // them; their checked state is not changed, so ReadControls still stores whatever they
            // show.
            DialogView.ActiveIncludeAuthorizationForAllAccessPoints(!DialogView.IncludeAuthorizationForAllRules);
            DialogView.ActiveIncludeAuthorizationForAllFunctionParameters(!DialogView.IncludeAuthorizationForAllRules);
        }

        public void OnTypeChanged()
        {
        }

        public void OnTargetChanged()
        {
        }

        public void OnFunctionChanged()
        {
        }

        public void OnFunctionGroupChanged()
        {
        }
    }
}
