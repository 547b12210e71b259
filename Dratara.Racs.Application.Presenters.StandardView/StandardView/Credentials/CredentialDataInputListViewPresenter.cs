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

        protected override IEnumerable<CredentialDataInput> GetEntities() =>
            OwnerId == 0 ? Inputs.GetAllListItems().Where(i => !i.IsTemplate).ToList() : Inputs.GetByControllerId(OwnerId);

        protected override CredentialDataInput GetEntity(int id) => Inputs.GetListItemById(id);

        protected override void FillControls(CredentialDataInput[] items) => ListView.FillControls(items.ToArray());

        protected override void DeleteEntity(CredentialDataInput entity) => Inputs.Delete(entity, true, false);

        protected override object CreateAddViewParameters() => new AddViewParameters { Id = OwnerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => new CredentialDataInputAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new CredentialDataInputEditViewPresenter(Services, null);
    }
}
