/*
 * Offers the access rights that one asset does not hold yet and, when the dialog is confirmed,
 * sends the chosen ids to the asset proxy service. GetAssignable receives the master asset id and
 * builds the candidates, FillControls hands them to the dialog, and Assign sends the selection.
 * Both server calls go through Holders, which looks the service up again on each access.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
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
    /// Assigns to an asset access rights not yet assigned to it.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetAccessRightsAssignViewPresenter : EntityAssignViewPresenter<IAccessUserAssetAccessRightsAssignView, AccessRights>, IAccessUserAssetAccessRightsAssignViewEvents
    {
        public AccessUserAssetAccessRightsAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(1024, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        private IAccessUserAssetProxyService Holders
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>(); }
        }

        protected override IEnumerable<AccessRights> GetAssignable(int masterId)
        {
            // Ids of the rights already assigned to the asset, kept in a hash set so that each
            // check in the filter below is a set lookup and duplicates collapse.
            var assigned = new HashSet<int>(Holders.GetAssignedAccessRights(masterId, true).Select(a => a.AccessRightsID));
            // Every listed right minus templates and those already assigned; e.g. rights 1, 2 and
            // 3, with 2 assigned and 3 a template, leave only 1. The query is lazy and filters
            // when it is enumerated.
            return Services.GetService<IServerProxy>().GetService<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken)
                .Where(r => !r.IsTemplate && !assigned.Contains(r.ID));
        }

        protected override void FillControls(AccessRights[] items)
        {
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] ids)
        {
            Holders.AssignAccessRights(masterId, ids);
        }
    }
}
