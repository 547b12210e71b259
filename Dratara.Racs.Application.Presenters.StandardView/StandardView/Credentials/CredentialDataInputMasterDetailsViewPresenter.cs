using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The credential data inputs (readers), all of them or those of one access controller: their list and the details
    /// of the focused one.
    /// </summary>
    [ViewPresenter]
    public class CredentialDataInputMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ICredentialDataInputMasterDetailsView>,
        ICredentialDataInputMasterDetailsViewPresenter, ICredentialDataInputMasterDetailsViewEvents
    {
        public CredentialDataInputMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialDataInput;

        protected override IListViewPresenter CreateListViewPresenter() => new CredentialDataInputListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new CredentialDataInputDetailsViewPresenter(Services, null);
    }
}
