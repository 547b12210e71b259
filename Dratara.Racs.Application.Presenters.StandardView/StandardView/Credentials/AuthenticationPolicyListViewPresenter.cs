/*
 * Lists the authentication policies and lets the base list presenter add, edit and delete them.
 * Template policies are left out of the list. The add and edit dialogs come from the matching add
 * and edit presenters. A delete goes ahead only when the view reports that the selection holds a
 * removable row.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The authentication policies: add, edit, delete (built-in ones stay).</summary>
    [ViewPresenter]
    public class AuthenticationPolicyListViewPresenter : EntityListViewPresenter<IAuthenticationPolicyListView, AuthenticationPolicy>,
        IAuthenticationPolicyListViewEvents
    {
        public AuthenticationPolicyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AuthenticationPolicy;

        private IAuthenticationPolicyProxyService Policies => Services.Data<IAuthenticationPolicyProxyService>();

        /// <summary>
        /// Templates are filtered out here, after the service has returned all list items; the
        /// result is materialized once with ToList.
        /// </summary>
        protected override IEnumerable<AuthenticationPolicy> GetEntities() => Policies.GetAllListItems().Where(p => !p.IsTemplate).ToList();

        protected override AuthenticationPolicy GetEntity(int id) => Policies.GetById(id);

        protected override void FillControls(AuthenticationPolicy[] items)
        {
            ListView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            ListView.FillControls(items);
        }

        protected override void DeleteEntity(AuthenticationPolicy entity) => Policies.Delete(entity, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => new AuthenticationPolicyAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new AuthenticationPolicyEditViewPresenter(Services, null);

        /// <summary>
        /// The view's selection event is forwarded to the base presenter's row-change handling.
        /// </summary>
        public void OnSelectionChanged() => OnSelectedRowChanged();

        /// <summary>The built-in policies are not deleted.</summary>
        public override void OnDeleteCommand()
        {
            // When the selection holds no removable row, the command does nothing and no message
            // is shown.
            if (ListView.IsSelectionContainsRemovableRow)
            {
                base.OnDeleteCommand();
            }
        }
    }
}
