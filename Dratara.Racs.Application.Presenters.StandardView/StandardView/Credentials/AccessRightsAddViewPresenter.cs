/*
 * Adds a new access rights record from a dialog. The dialog is first filled with the function and
 * function group lists and with defaults from the rights template. On save, a new entity is built
 * from the dialog fields and inserted, and it is assigned to a group when the dialog was opened
 * with a nonzero rights group id. The include-all-rules checkbox decides whether the two narrower
 * include-all checkboxes are active.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds advanced access rights from the rights template; opened for an access rights group
    /// (AccessRightsAddViewParameters.RightsGroupID), it assigns them to the group.
    /// </summary>
    [ViewPresenter]
    public class AccessRightsAddViewPresenter : EntityAddViewPresenter<IAccessRightsAddView, AccessRights>, IAccessRightsAddViewPresenter, IAccessRightsAddViewEvents
    {
        public AccessRightsAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        private IAccessRightsProxyService Rights => Services.Data<IAccessRightsProxyService>();

        protected override void FillDefaults()
        {
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillFunctionGroups(Services.Data<IFunctionGroupProxyService>().GetAllListItems());
            // Without a template, the defaults come from a fresh entity with only Enable set to
            // true.
            DialogView.SetDefaultValues(Rights.GetTemplate() ?? new AccessRights { Enable = true });
            // Runs after the defaults are set, so the two narrower checkboxes match the default
            // all-rules value from the start.
            OnIncludeAllAuthorizationsSelected();
        }

        /// <summary>
        /// Every field of the new entity comes from the dialog, with no id set; the id comes from
        /// Insert.
        /// </summary>
        protected override AccessRights ReadEntity()
        {
            return new AccessRights
            {
                Name = DialogView.RightsName,
                Enable = DialogView.Enable,
                Type = DialogView.Type,
                Target = DialogView.Target,
                FunctionCode = DialogView.FunctionCode,
                FunctionGroupID = DialogView.FunctionGroupID,
                IncludeAllAuthorizations = DialogView.IncludeAuthorizationForAllRules,
                IncludeAuthorizationForAllAccessPoints = DialogView.IncludeAuthorizationForAllAccessPoints,
                IncludeAuthorizationForAllFunctionParameters = DialogView.IncludeAuthorizationForAllFunctionParameters,
                ActivationTime = DialogView.ActivationTime,
                ExpiryTime = DialogView.ExpiryTime,
                Description = DialogView.Description
            };
        }

        protected override int InsertEntity(AccessRights entity)
        {
            var id = Rights.Insert(entity);
            // The group id is 0 when the add parameters are missing or are not
            // AccessRightsAddViewParameters, and 0 skips the group step. Example: RightsGroupID 12
            // with Insert returning 40 gives AssignAccessRights(group 12, [40], true).
            var groupId = (AddViewParameters as AccessRightsAddViewParameters)?.RightsGroupID ?? 0;
            if (groupId != 0)
            {
                var groups = Services.Data<IAccessRightsGroupProxyService>();
                groups.AssignAccessRights(groups.GetById(groupId), new[] { id }, true);
            }
            // The new id is returned whether or not a group assignment took place.
            return id;
        }

        /// <summary>With every rule authorized, the access point and function parameter authorizations are implied.</summary>
        public void OnIncludeAllAuthorizationsSelected()
        {
            // Ticking all rules deactivates both narrower checkboxes, and unticking it makes them
            // active again.
            DialogView.ActiveIncludeAuthorizationForAllAccessPoints(!DialogView.IncludeAuthorizationForAllRules);
            DialogView.ActiveIncludeAuthorizationForAllFunctionParameters(!DialogView.IncludeAuthorizationForAllRules);
        }

        /// <summary>
        /// The type, target, function and function group change handlers do nothing; those fields
        /// are read only when ReadEntity builds the entity.
        /// </summary>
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
