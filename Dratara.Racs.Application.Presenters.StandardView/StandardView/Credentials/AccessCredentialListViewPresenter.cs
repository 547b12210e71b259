/*
 * Fills the credential list either with every non-template credential or, when opened with data
 * master-details parameters, with just the credential those parameters name. After each fill,
 * OnSelectedRowChanged runs so the access preview button matches the focused row. The preview
 * command opens an AccessPreviewViewPresenter document for that row. The add and edit dialogs get
 * no run parameters.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access credentials' list (or the one credential a master-details view was opened for): add, edit,
    /// delete, and the access preview of the focused credential.
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialListViewPresenter : EntityListViewPresenter<IAccessCredentialListView, AccessCredential>, IAccessCredentialListViewEvents
    {
        public AccessCredentialListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        protected override IEnumerable<AccessCredential> GetEntities()
        {
            var parameters = MasterDetailsViewParameters;
            // Other parameter types, or no parameters, fall through to the full list. For example,
            // Data parameters with Id 15 show only credential 15, or an empty list if it no longer
            // exists.
            if (parameters != null && parameters.ParametersType == MasterDetailsViewParametersType.Data)
            {
                var credential = Credentials.GetListItemById(parameters.Id);
                return credential == null ? new List<AccessCredential>() : new List<AccessCredential> { credential };
            }
            // Template credentials are left out of the full list.
            return Credentials.GetAllListItems().Where(c => !c.IsTemplate).ToList();
        }

        protected override AccessCredential GetEntity(int id) => Credentials.GetListItemById(id);

        protected override void FillControls(AccessCredential[] items)
        {
            ListView.FillControls(items.ToArray());
            // Called directly after filling, so the button state is right before the user changes
            // the selection.
            OnSelectedRowChanged();
        }

        protected override void DeleteEntity(AccessCredential entity) => Credentials.Delete(entity, true, false, false, true);

        protected override IAddViewPresenter CreateAddViewPresenter() => new AccessCredentialAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new AccessCredentialEditViewPresenter(Services, null);

        public override void OnSelectedRowChanged()
        {
            // With no focused row, for example in an empty list, the button is disabled. The base
            // handling runs after either branch.
            if (SelectedRowId == null)
            {
                ListView.DisableAccessPreviewButton();
            }
            else
            {
                ListView.EnableAccessPreviewButton();
            }
            base.OnSelectedRowChanged();
        }

        /// <summary>Opens the access preview of the focused credential as a document.</summary>
        public void OnShowAccessPreviewCommand()
        {
            var id = SelectedRowId;
            if (id == null)
            {
                return;
            }
            // The ID goes to the preview twice, as run-parameter text and inside the parameters
            // object. The caption is null if the credential can no longer be found.
            var credentialId = System.Convert.ToInt32(id);
            new AccessPreviewViewPresenter(Services, credentialId.ToString()).ShowView(ShowMode.Document,
                new AccessPreviewViewParameters(credentialId) { ParametersType = MasterDetailsViewParametersType.Data, Caption = GetEntity(credentialId)?.Name });
        }
    }
}
