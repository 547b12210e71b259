/*
 * Lists an access user group's assets and manages their membership. Assets are fetched from the
 * asset proxy service by group. Removing one reads the asset, clones it with GroupID set to null
 * and updates it, so the asset remains but leaves the group. Assigning opens the asset assign
 * dialog. An extra command opens the asset add dialog with this group's ID and reloads the list if
 * the add succeeded.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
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
    /// The assets of a group; removing one takes it out of the group. "Add asset" adds an asset to the group.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupAccessUserAssetAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessUserGroupAccessUserAssetAssignedListView, AccessUserAsset>, IAccessUserGroupAccessUserAssetAssignedListViewEvents
    {
        public AccessUserGroupAccessUserAssetAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The add command is always enabled, regardless of the selection.
            BindCommand(1076, OnAddAssetCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        /// <summary>
        /// The assign and remove command codes are this list's own; the asset assign dialog it
        /// opens binds no command itself.
        /// </summary>
        protected override short AssignCommandCode => 1027;

        protected override short RemoveAssignCommandCode => 1047;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessUserAsset> GetAssigned(int masterId)
        {
            // The server does the filtering by group; no client-side filter is applied.
            return Proxy.GetService<IAccessUserAssetProxyService>().GetAllListItemsByGroup(masterId);
        }

        protected override void FillControls(AccessUserAsset[] items)
        {
            AssignedListView.FillControls(items);
        }

        protected override void Remove(int masterId, int id)
        {
            var assets = Proxy.GetService<IAccessUserAssetProxyService>();
            var original = assets.GetById(id);
            var modified = original.Clone();
            // GroupID is cleared rather than the asset deleted, so the record survives outside any
            // group.
            modified.GroupID = null;
            // clientWins is false, the same value the asset assign dialog passes.
            assets.Update(original, modified, false);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return new AccessUserGroupAccessUserAssetAssignViewPresenter(Services, null);
        }

        public void OnAddAssetCommand()
        {
            // result stays null unless the dialog's callback assigns it.
            object result = null;
            // This group's MasterId reaches the add dialog through
            // AccessUserAssetAddViewParameters, and View is passed as well.
            new AccessUserAssetAddViewPresenter(Services, null).ShowDialog(r => result = r, new AccessUserAssetAddViewParameters(MasterId), View);
            // The check runs after ShowDialog returns; if the callback never set result, it is
            // still null, Equals returns false and no refresh happens.
            if (Equals(result, AddViewDialogResult.Success))
            {
                RefreshView();
            }
        }
    }
}
