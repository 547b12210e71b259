/*
 * Lets assets be moved into an access user group. Every asset not already in the group is offered.
 * Each chosen asset is read, cloned with its GroupID set to the group, and saved through the asset
 * proxy service alongside the original.
 */
using System.Collections.Generic;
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
    /// Moves assets of other groups, or of none, into the group.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupAccessUserAssetAssignViewPresenter : EntityAssignViewPresenter<IAccessUserGroupAccessUserAssetAssignView, AccessUserAsset>, IAccessUserGroupAccessUserAssetAssignViewEvents
    {
        public AccessUserGroupAccessUserAssetAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        /// <summary>
        /// Resolved anew on every access.
        /// </summary>
        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessUserAsset> GetAssignable(int masterId)
        {
            // Assets with a null GroupID are offered too, because a null value never equals
            // masterId.
            return Proxy.GetService<IAccessUserAssetProxyService>().GetAllListItems().Where(a => a.GroupID != masterId);
        }

        protected override void FillControls(AccessUserAsset[] items)
        {
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] ids)
        {
            var assets = Proxy.GetService<IAccessUserAssetProxyService>();
            // Each ID costs one read and one update; if an update throws, the loop stops and
            // earlier moves remain saved.
            foreach (var id in ids)
            {
                var original = assets.GetById(id);
                // Cloning keeps original unchanged, so Update receives both the before and after
                // versions.
                var modified = original.Clone();
                modified.GroupID = masterId;
                // clientWins is false here, unlike the concurrency dialogs' Overwrite, which
                // passes true.
                assets.Update(original, modified, false);
            }
        }
    }
}
