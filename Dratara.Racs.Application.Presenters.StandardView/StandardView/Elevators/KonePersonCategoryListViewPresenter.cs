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
    /// <summary>
    /// The person categories read from a KONE virtual controller (parameter "{controller id}_KonePersonCategory"), or the one
    /// person category a person category's node opens (parameter "{person category id}"). They come from the lift system: no add.
    /// With no controller (the main window's document) they are those of all the controllers, with a controller column.
    /// </summary>
    [ViewPresenter]
    public class KonePersonCategoryListViewPresenter : EntityListViewPresenter<IKonePersonCategoryListView, KonePersonCategory>, IKonePersonCategoryListViewEvents
    {
        public KonePersonCategoryListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KonePersonCategory;

        private IKonePersonCategoryProxyService PersonCategories => Services.Data<IKonePersonCategoryProxyService>();

        private int PersonCategoryId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<KonePersonCategory> GetEntities()
        {
            return PersonCategoryId != 0 ? new[] { PersonCategories.GetById(PersonCategoryId) }.Where(t => t != null) : OwnerId == 0 ? PersonCategories.GetAll() : PersonCategories.GetByControllerId(OwnerId);
        }

        protected override KonePersonCategory GetEntity(int id) => PersonCategories.GetById(id);

        protected override void FillControls(KonePersonCategory[] rows)
        {
            if (OwnerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(KonePersonCategory entity) => PersonCategories.Delete(entity, true, false);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IKonePersonCategoryEditViewPresenter>(id.ToString());
    }
}
