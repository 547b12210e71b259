/*
 * Lists the access rights groups that are not templates and lets the operator add, edit and delete
 * them. It can also open a modal dialog that assigns the focused group to access credentials. Data
 * goes through the group proxy service, resolved again on each use of the Groups property, and add
 * and edit open the group's own add and edit presenters.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access rights groups: add, edit, delete, and assign the focused group to access credentials.</summary>
    [ViewPresenter]
    public class AccessRightGroupListViewPresenter : EntityListViewPresenter<IAccessRightGroupListView, AccessRightsGroup>, IAccessRightGroupListViewEvents
    {
        public AccessRightGroupListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds the assign-to-credentials command to its handler, and the base's row command
            // state decides when the command is available.
            BindCommand(ApplicationCommandConstants.COMMAND_CODE_ASSIGN_TO_CREDENTIALS, OnAssignToCredentialsCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRightsGroup;

        private IAccessRightsGroupProxyService Groups => Services.Data<IAccessRightsGroupProxyService>();

        /// <summary>
        /// Template groups are dropped; ToList runs the query once, so the filter is not evaluated
        /// again on each enumeration.
        /// </summary>
        protected override IEnumerable<AccessRightsGroup> GetEntities() => Groups.GetAllListItems().Where(g => !g.IsTemplate).ToList();

        protected override AccessRightsGroup GetEntity(int id) => Groups.GetListItemById(id);

        /// <summary>
        /// ToArray on the incoming array hands the view a new array rather than the presenter's
        /// own.
        /// </summary>
        protected override void FillControls(AccessRightsGroup[] items) => ListView.FillControls(items.ToArray());

        protected override void DeleteEntity(AccessRightsGroup entity) => Groups.Delete(entity, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => new AccessRightGroupAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new AccessRightGroupEditViewPresenter(Services, null);

        public void OnAssignToCredentialsCommand()
        {
            var id = SelectedRowId;
            // With no focused row nothing opens. Otherwise the row id is converted to int and
            // passed as the assign dialog's Id, with this list's view as owner.
            if (id != null)
            {
                new AccessRightGroupAccessCredentialAssignViewPresenter(Services, null).ShowModal(new AssignViewParameters { Id = System.Convert.ToInt32(id) }, View);
            }
        }
    }
}
