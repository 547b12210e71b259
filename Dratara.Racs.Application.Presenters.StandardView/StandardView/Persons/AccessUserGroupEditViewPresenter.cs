/*
 * Loads a user group by id and fills the edit dialog with it and with the groups the server allows
 * as its parent. It then copies the edited fields back and saves them. UpdateEntity passes
 * original, modified and clientWins to the group service. The base class drives these steps, and
 * on a conflict it uses the presenter from CreateOptimisticConcurrencyViewPresenter, whose
 * overwrite saves with clientWins set to true.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialog of a user group: its name, description and parent, which may be any group but itself and its
    /// subgroups.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupEditViewPresenter : EntityEditViewPresenter<IAccessUserGroupEditView, AccessUserGroup>,
        IAccessUserGroupEditViewPresenter, IAccessUserGroupEditViewEvents
    {
        public AccessUserGroupEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        private IAccessUserGroupProxyService GroupService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>(); }
        }

        protected override AccessUserGroup GetEntity(int id)
        {
            return GroupService.GetById(id);
        }

        protected override void FillControls(AccessUserGroup entity)
        {
            // the groups the operator's service gives are those open to the operator (the view offers only these)
            var groups = GroupService.GetAllThatCanBeParentOf(entity.ID).ToArray();
            // The flag is set on the fetched copies before the view receives them, so every parent
            // candidate the server returned is marked available.
            foreach (var group in groups)
                group.AvailableForOrganization = true;
            DialogView.FillControls(entity, groups);
        }

        protected override void ReadControls(AccessUserGroup modified)
        {
            modified.Name = DialogView.GroupName;
            // The parent can only be one of the candidates filled above, which excludes the group
            // itself and its subgroups.
            modified.ParentID = DialogView.ParentId;
            modified.Description = DialogView.Description;
            // Empty port selections are saved as 0, the same as in the add dialog.
            modified.PortTemplateID = DialogView.PortTemplateId ?? 0;
            modified.PortMasterGroupID = DialogView.PortMasterGroupId ?? 0;
            modified.ZsrkCourtCode = DialogView.ZsrkCourtCode;
        }

        protected override void UpdateEntity(AccessUserGroup original, AccessUserGroup modified, bool clientWins)
        {
            // The base class decides clientWins, while the concurrency dialog's overwrite calls
            // the same Update with true.
            GroupService.Update(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new AccessUserGroupOptimisticConcurrencyViewPresenter(Services, null);
        }

    }
}
