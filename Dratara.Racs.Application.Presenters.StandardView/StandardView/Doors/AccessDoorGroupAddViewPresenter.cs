/*
 * Backs the dialog that adds a door group to a controller. FillView offers the controller's
 * existing groups as possible parents and preselects a parent when the add parameters name one.
 * ReadEntity builds the new group from the dialog and OwnerId. InsertEntity sends the group to the
 * group proxy service and returns the int that Insert gives back.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a group of doors to a controller (AccessDoorGroupAddViewParameters.Id), under the
    /// group it was opened from (GroupID) or another of the controller's groups.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorGroupAddViewPresenter : EntityAddViewPresenter<IAccessDoorGroupAddView, AccessDoorGroup>, IAccessDoorGroupAddViewPresenter, IAccessDoorGroupAddViewEvents
    {
        public AccessDoorGroupAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjectImages.AccessDoorGroupOpen;

        private IAccessDoorGroupProxyService GroupService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessDoorGroupProxyService>(); }
        }

        protected override bool FillView()
        {
            // GetAll loads every group and the filter runs on the client, so only groups whose
            // AccessControllerID equals OwnerId can be picked as parent.
            DialogView.FillControls(GroupService.GetAll().Where(g => g.AccessControllerID == OwnerId).ToArray());
            // Parameters of another type, a null GroupID or a GroupID of 0 all give 0 and leave
            // the parent unset. A GroupID of 7 preselects group 7.
            var parentId = (AddViewParameters as AccessDoorGroupAddViewParameters)?.GroupID ?? 0;
            if (parentId != 0)
            {
                DialogView.SetParentGroup(parentId);
            }
            return true;
        }

        protected override AccessDoorGroup ReadEntity()
        {
            // The controller comes from OwnerId, not from the dialog. ParentID is whatever the
            // dialog returns.
            return new AccessDoorGroup
            {
                AccessControllerID = OwnerId,
                Name = DialogView.GroupName,
                ParentID = DialogView.ParentId,
                Description = DialogView.Description
            };
        }

        protected override int InsertEntity(AccessDoorGroup entity)
        {
            return GroupService.Insert(entity);
        }
    }
}
