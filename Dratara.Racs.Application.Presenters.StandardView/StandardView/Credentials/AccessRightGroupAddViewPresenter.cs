/*
 * Adds an access rights group: the defaults give an empty name, ReadEntity builds the group from
 * the view's name and description, and InsertEntity stores it through the rights group service and
 * returns the service's result to the base.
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
    /// <summary>Adds an access rights group.</summary>
    [ViewPresenter]
    public class AccessRightGroupAddViewPresenter : EntityAddViewPresenter<IAccessRightGroupAddView, AccessRightsGroup>,
        IAccessRightGroupAddViewPresenter, IAccessRightGroupAddViewEvents
    {
        public AccessRightGroupAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRightsGroup;

        protected override void FillDefaults() => DialogView.SetDefaultValues(new AccessRightsGroup { Name = string.Empty });

        /// <summary>
        /// The group starts with an empty rights list, so a new group holds no access rights.
        /// </summary>
        protected override AccessRightsGroup ReadEntity() =>
            new AccessRightsGroup { Name = DialogView.GroupName, Description = DialogView.Description, Rightses = new List<AccessRights>() };

        /// <summary>
        /// The int returned by Insert is handed back to the base add presenter unchanged.
        /// </summary>
        protected override int InsertEntity(AccessRightsGroup entity) => Services.Data<IAccessRightsGroupProxyService>().Insert(entity);
    }
}
