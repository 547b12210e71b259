using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The persons' master-details view: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAccessUserPersonMasterDetailsView>,
        IAccessUserPersonMasterDetailsViewPresenter, IAccessUserPersonMasterDetailsViewEvents
    {
        public AccessUserPersonMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AccessUserPersonListViewPresenter(Services, null);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessUserPersonDetailsViewPresenter(Services, null);
        }

        public void OnTestCommand()
        {
        }
    }
}
