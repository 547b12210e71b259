/*
 * A dialog that lists assets not yet holding the access rights MasterId directly, where the
 * operator ticks the ones that should get them. Save reads the ticked rows from the view data and
 * assigns them through AssignDataInDatasource, recording the ids only on success.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Gives the access rights MasterId to the assets the operator ticks (those that do not hold them yet).</summary>
    [ViewPresenter]
    public class AccessRightsAccessUserAssetAssignViewPresenter : EntityAssignViewPresenter<IAccessRightsAccessUserAssetAssignView, CheckableAccessUser>,
        IAccessRightsAccessUserAssetAssignViewPresenter
    {
        public AccessRightsAccessUserAssetAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command code 1024 is bound to OK and is always enabled.
            BindCommand(1024, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        private IAccessUserAssetProxyService Assets => Services.Data<IAccessUserAssetProxyService>();

        protected override IEnumerable<CheckableAccessUser> GetAssignable(int masterId)
        {
            // Asks the service for each asset's rights, one call per asset. An asset is left out
            // only if it holds masterId directly; an asset that holds it only through a group
            // (InheritedFromGroup) is still offered.
            return Assets.GetAllListItems()
                .Where(a => !Assets.GetAssignedAccessRights(a.ID, true).Any(r => r.AccessRightsID == masterId && !r.InheritedFromGroup))
                .Select(a => new CheckableAccessUser { ID = a.ID, Name = a.Name, Description = a.Description });
        }

        protected override void FillControls(CheckableAccessUser[] items) =>
            DialogView.FillControls(Services.Data<IAccessRightsProxyService>().GetListItemById(MasterId)?.Name, items);

        /// <summary>The assets ticked in the list are assigned.</summary>
        protected override object Save()
        {
            var ticked = DialogView.ViewData.Where(a => a.Selected).Select(a => a.ID).ToArray();
            // With nothing ticked, no data call is made and null is returned instead of a dialog
            // result.
            if (ticked.Length == 0)
            {
                return null;
            }
            var result = AssignDataInDatasource(ticked);
            if (result == AssignViewDialogResult.Success)
            {
                // AssignedRowIds is set only when the result is Success. On any other result the
                // property is left as it was and that result is returned.
                AssignedRowIds = ticked;
            }
            return result;
        }

        /// <summary>
        /// Each asset id gets a one-element array holding masterId, with one service call per
        /// asset.
        /// </summary>
        protected override void Assign(int masterId, int[] ids)
        {
            foreach (var id in ids)
            {
                Assets.AssignAccessRights(id, new[] { masterId });
            }
        }
    }
}
