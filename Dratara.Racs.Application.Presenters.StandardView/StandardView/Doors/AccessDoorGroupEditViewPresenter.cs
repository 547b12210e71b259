/*
 * Backs the door group edit dialog. GetEntity loads the group, and FillControls offers the other
 * groups of its controller as parents. ReadControls copies the name, parent and description back,
 * and UpdateEntity saves through the group proxy service with the original, the modified copy and
 * clientWins. Each use of GroupService asks the server proxy for the service again.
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
    /// Edits a group of doors: its name, parent group (another group of its controller, not
    /// itself) and description.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorGroupEditViewPresenter : EntityEditViewPresenter<IAccessDoorGroupEditView, AccessDoorGroup>, IAccessDoorGroupEditViewPresenter, IAccessDoorGroupEditViewEvents
    {
        public AccessDoorGroupEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjectImages.AccessDoorGroupOpen;

        private IAccessDoorGroupProxyService GroupService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessDoorGroupProxyService>(); }
        }

        protected override AccessDoorGroup GetEntity(int id)
        {
            return GroupService.GetById(id);
        }

        protected override void FillControls(AccessDoorGroup entity)
        {
            // Excluding the group's own ID keeps it out of its own parent choices. The controller
            // filter runs on the client after GetAll.
            DialogView.FillControls(entity, GroupService.GetAll()
                .Where(g => g.AccessControllerID == entity.AccessControllerID && g.ID != entity.ID).ToArray());
        }

        /// <summary>
        /// AccessControllerID is not read from the dialog, so the group's controller stays as it
        /// was loaded.
        /// </summary>
        protected override void ReadControls(AccessDoorGroup entity)
        {
            entity.Name = DialogView.GroupName;
            entity.ParentID = DialogView.ParentId;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(AccessDoorGroup original, AccessDoorGroup modified, bool clientWins)
        {
            // clientWins is passed straight to the proxy service's Update.
            GroupService.Update(original, modified, clientWins);
        }
    }
}
