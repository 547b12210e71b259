/*
 * Shows a person's access credentials and lets the operator assign, remove, or create and assign
 * them. GetAssigned reads the person's credentials with the current session token. Remove calls
 * RemoveAssignToCredential with its third argument true. CreateAssignViewPresenter supplies the
 * dialog that offers unheld credentials. OnCredentialAddCommand opens the credential add dialog
 * and, only when it reports success, assigns the new credential to the person and reloads the
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The credentials of a person. "Add credential" adds a credential and assigns it.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonAccessCredentialAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessUserPersonAccessCredentialAssignedListView, AccessCredential>, IAccessUserPersonAccessCredentialAssignedListViewEvents
    {
        public AccessUserPersonAccessCredentialAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(CommandCodes.ADD_ACCESS_CREDENTIAL, OnCredentialAddCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        protected override short AssignCommandCode => CommandCodes.ASSIGN_OBJECT;

        protected override short RemoveAssignCommandCode => CommandCodes.REMOVE_ASSIGN_OBJECT;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessCredential> GetAssigned(int masterId)
        {
            return Proxy.GetService<IAccessUserPersonProxyService>().GetCredentials(masterId, CurrentSessionToken);
        }

        protected override void FillControls(AccessCredential[] items)
        {
            AssignedListView.FillControls(items);
        }

        protected override void Remove(int masterId, int id)
        {
            Proxy.GetService<IAccessUserPersonProxyService>().RemoveAssignToCredential(masterId, id, true);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return new AccessUserPersonAccessCredentialAssignViewPresenter(Services, null);
        }

        public void OnCredentialAddCommand()
        {
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<Common.IAccessCredentialAddViewPresenter>();
            // The result is read right after ShowDialog returns, so only a value the callback
            // stored by then counts; null or any value other than Success skips the assignment.
            object result = null;
            presenter.ShowDialog(r => result = r, null, View);
            if (Equals(result, AddViewDialogResult.Success))
            {
                // AddedRowId is the ID of the credential the add dialog inserted; it is assigned
                // to MasterId, the person this list shows, and RefreshView then reads the list
                // again so the new row appears.
                Proxy.GetService<IAccessUserPersonProxyService>().AssignToCredentials(MasterId, new[] { presenter.AddedRowId });
                RefreshView();
            }
        }
    }
}
