using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The person categories of a KONE virtual controller (parameter "{controller id}_KonePersonCategory"), or one person category
    /// (parameter "{person category id}"), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class KonePersonCategoryMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKonePersonCategoryMasterDetailsView>,
        IKonePersonCategoryMasterDetailsViewPresenter, IKonePersonCategoryMasterDetailsViewEvents
    {
        public KonePersonCategoryMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KonePersonCategory;

        protected override IListViewPresenter CreateListViewPresenter() => new KonePersonCategoryListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new KonePersonCategoryDetailsViewPresenter(Services, ViewRunParameters);
    }
}
