/*
 * Edits an access rights group in a dialog. The group is read by id and shown in the dialog, then
 * its name and description are copied back from the dialog and written through the group service's
 * Update. Only those two fields come from the dialog; every other property keeps the value it was
 * loaded with.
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
    /// <summary>Edits an access rights group's name and description.</summary>
    [ViewPresenter]
    public class AccessRightGroupEditViewPresenter : EntityEditViewPresenter<IAccessRightGroupEditView, AccessRightsGroup>,
        IAccessRightGroupEditViewPresenter, IAccessRightGroupEditViewEvents
    {
        public AccessRightGroupEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRightsGroup;

        protected override AccessRightsGroup GetEntity(int id) => Services.Data<IAccessRightsGroupProxyService>().GetById(id);

        protected override void FillControls(AccessRightsGroup entity) => DialogView.FillControls(entity);

        /// <summary>
        /// Overwrites only Name and Description on the given entity from the dialog fields and
        /// leaves the rest untouched.
        /// </summary>
        protected override void ReadControls(AccessRightsGroup entity)
        {
            entity.Name = DialogView.GroupName;
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// Passes the original copy, the modified copy and the clientWins flag to the service's
        /// Update without change.
        /// </summary>
        protected override void UpdateEntity(AccessRightsGroup original, AccessRightsGroup modified, bool clientWins) =>
            Services.Data<IAccessRightsGroupProxyService>().Update(original, modified, clientWins);
    }
}
