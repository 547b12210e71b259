/*
 * Builds a new user group from the group template when one exists, or else from a blank entity,
 * fills it from the dialog and inserts it. FillView loads the template and the group list, applies
 * the template's defaults to the dialog, and preselects the parent from
 * AccessUserGroupAddViewParameters.GroupID when it is positive. ReadEntity relies on the Template
 * that FillView stored, so FillView must run before it. InsertEntity passes the built entity to
 * the group service and returns the service's result.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialog of a user group, under the group it was opened for (AccessUserGroupAddViewParameters.GroupID)
    /// or at the top.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupAddViewPresenter : EntityAddViewPresenter<IAccessUserGroupAddView, AccessUserGroup>,
        IAccessUserGroupAddViewPresenter, IAccessUserGroupAddViewEvents
    {
        public AccessUserGroupAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        private IAccessUserGroupProxyService GroupService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>(); }
        }

        /// <summary>The kind's template (its default values), or null.</summary>
        private AccessUserGroup Template { get; set; }

        protected override bool FillView()
        {
            // Template is kept for ReadEntity, which clones it as the base of the new group.
            Template = GroupService.GetTemplate();
            DialogView.FillControls(GroupService.GetAllListItems().ToArray());
            if (Template != null)
            {
                DialogView.SetDefaultValues(Template);
            }
            // Parameters of any other type, or none, give null here, and no parent is preselected.
            var parameters = ViewParameters as AccessUserGroupAddViewParameters;
            // A GroupID of 0 or below means no parent. The list view passes null parameters when
            // it lists all groups and GroupID = MasterId otherwise.
            if (parameters != null && parameters.GroupID > 0)
            {
                DialogView.SetParentGroup(parameters.GroupID);
            }
            // FillView never reports failure, with or without a template or parameters.
            return true;
        }

        protected override AccessUserGroup ReadEntity()
        {
            // The clone keeps the template's other values as the new group's defaults, and the
            // lines below overwrite only the fields the dialog edits.
            var entity = Template == null ? new AccessUserGroup() : Template.Clone<AccessUserGroup>();
            // Setting ID to 0 and IsTemplate to false keeps the clone from standing for the
            // template record itself.
            entity.ID = 0;
            entity.IsTemplate = false;
            entity.Name = DialogView.GroupName;
            entity.ParentID = DialogView.ParentId;
            entity.Description = DialogView.Description;
            // An empty port template or port master group choice is stored as 0, not null.
            entity.PortTemplateID = DialogView.PortTemplateId ?? 0;
            entity.PortMasterGroupID = DialogView.PortMasterGroupId ?? 0;
            entity.ZsrkCourtCode = DialogView.ZsrkCourtCode;
            return entity;
        }

        protected override int InsertEntity(AccessUserGroup entity)
        {
            return GroupService.Insert(entity);
        }
    }
}
