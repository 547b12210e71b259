/*
 * Lists the credentials of one asset, the master id, and removes or assigns them through the asset
 * service. Besides the usual assign dialog, it offers a command that opens the credential add
 * dialog. On success that command assigns the new credential to the asset and refreshes the list.
 */
using System.Collections.Generic;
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
    /// The credentials of an asset. "Add credential" adds a credential and assigns it.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetAccessCredentialAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessUserAssetAccessCredentialAssignedListView, AccessCredential>, IAccessUserAssetAccessCredentialAssignedListViewEvents
    {
        public AccessUserAssetAccessCredentialAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The code is AccessUserAsset, the master type of this list.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessCredential> GetAssigned(int masterId)
        {
            // The credentials are read through the asset service, keyed by the asset id.
            return Proxy.GetService<IAccessUserAssetProxyService>().GetCredentials(masterId);
        }

        protected override void FillControls(AccessCredential[] items)
        {
            AssignedListView.FillControls(items);
        }

        protected override void Remove(int masterId, int id)
        {
            // Takes the asset id, the credential id and a true flag whose meaning lies inside the
            // service.
            Proxy.GetService<IAccessUserAssetProxyService>().RemoveAssignToCredential(masterId, id, true);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The dialog is built directly with null run parameters.
            return new AccessUserAssetAccessCredentialAssignViewPresenter(Services, null);
        }

        public void OnCredentialAddCommand()
        {
            // The add dialog is resolved by interface through the presenter manager.
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<Common.IAccessCredentialAddViewPresenter>();
            // Stays null unless the dialog's callback runs, in which case nothing is assigned.
            object result = null;
            // The check below reads result straight afterwards, so it relies on ShowDialog having
            // run the callback by the time it returns.
            presenter.ShowDialog(r => result = r, null, View);
            // Equals compares the boxed result with the enum value; a null result compares false.
            if (Equals(result, AddViewDialogResult.Success))
            {
                // The newly added credential's id is assigned to the current master asset.
                Proxy.GetService<IAccessUserAssetProxyService>().AssignToCredentials(MasterId, new[] { presenter.AddedRowId });
                // Reloads the list so that the new credential appears.
                RefreshView();
            }
        }
    }
}
