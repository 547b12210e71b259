using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The directory service attributes (what a directory's attribute is read into: a person's attribute or a custom
    /// field): their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceAttributeMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IDirectoryServiceAttributeMasterDetailsView>,
        IDirectoryServiceAttributeMasterDetailsViewEvents
    {
        public DirectoryServiceAttributeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceAttribute;

        protected override IListViewPresenter CreateListViewPresenter() => new DirectoryServiceAttributeListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new DirectoryServiceAttributeDetailsViewPresenter(Services, ViewRunParameters);
    }
}
