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
    /// <summary>The credential data inputs (of the access controller the view was opened for, or all): add, edit, delete.</summary>
    [ViewPresenter]
    public class CredentialDataInputListViewPresenter : EntityListViewPresenter<ICredentialDataInputListView, CredentialDataInput>, ICredentialDataInputListViewEvents
    {
        public CredentialDataInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialDataInput;

        private ICredentialDataInputProxyService Inputs => Services.Data<ICredentialDataInputProxyService>();

        /// <summary>
        /// The document of a controller's readers, opened under the key "{controller}_Readers" (its parameters' type is
        /// that of one input's document, which names the input).
        /// </summary>
        private bool ListsControllerReaders => ViewRunParameters != null && ViewRunParameters.EndsWith("_Readers");

        /// <summary>The controller whose inputs are listed; 0 for all, or for one input's document.</summary>
        private int ControllerId => MasterId == 0 || ListsControllerReaders ? OwnerId : 0;

        protected override IEnumerable<CredentialDataInput> GetEntities()
        {
            if (MasterId != 0 && !ListsControllerReaders)
            {
                return new[] { Inputs.GetListItemById(MasterId) }.Where(i => i != null).ToList();
            }
            return ControllerId == 0 ? Inputs.GetAllListItems().Where(i => !i.IsTemplate).ToList() : Inputs.GetByControllerId(ControllerId);
        }

        protected override CredentialDataInput GetEntity(int id) => Inputs.GetListItemById(id);

        protected override void FillControls(CredentialDataInput[] items) => ListView.FillControls(items.ToArray());

        protected override void DeleteEntity(CredentialDataInput entity) => Inputs.Delete(entity, true, false);

        protected override object CreateAddViewParameters() => new AddViewParameters { Id = ControllerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => new CredentialDataInputAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new CredentialDataInputEditViewPresenter(Services, null);
    }
}
