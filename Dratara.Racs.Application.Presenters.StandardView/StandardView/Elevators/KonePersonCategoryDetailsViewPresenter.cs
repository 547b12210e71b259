/*
 * Loads the focused KONE person category by id through its data service and passes it to the
 * details view as is.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE person category focused in the list.
    /// </summary>
    [ViewPresenter]
    public class KonePersonCategoryDetailsViewPresenter : EntityDetailsViewPresenter<IKonePersonCategoryDetailsView, KonePersonCategory>, IKonePersonCategoryDetailsViewEvents
    {
        public KonePersonCategoryDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Uses the KonePersonCategory code, as the person category list, edit and master-details
        /// presenters do.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KonePersonCategory;

        /// <summary>
        /// The data service is looked up through Services.Data on each call, not cached in a field.
        /// </summary>
        protected override KonePersonCategory GetEntity(int id) => Services.Data<IKonePersonCategoryProxyService>().GetById(id);

        protected override void FillControls(KonePersonCategory entity) => DetailsView.FillControls(entity);
    }
}
