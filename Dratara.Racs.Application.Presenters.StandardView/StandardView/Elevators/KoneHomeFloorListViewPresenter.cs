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
    /// The home floors read from a KONE virtual controller (parameter "{controller id}_KoneHomeFloors"), or the one
    /// home floor a home floor's node opens (parameter "{home floor id}"). They come from the lift system: no add.
    /// With no controller (the main window's document) they are those of all the controllers, with a controller column.
    /// </summary>
    [ViewPresenter]
    public class KoneHomeFloorListViewPresenter : EntityListViewPresenter<IKoneHomeFloorListView, KoneHomeFloor>, IKoneHomeFloorListViewEvents
    {
        public KoneHomeFloorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneHomeFloor;

        private IKoneHomeFloorProxyService HomeFloors => Services.Data<IKoneHomeFloorProxyService>();

        private int HomeFloorId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<KoneHomeFloor> GetEntities()
        {
            return HomeFloorId != 0 ? new[] { HomeFloors.GetById(HomeFloorId) }.Where(t => t != null) : OwnerId == 0 ? HomeFloors.GetAll() : HomeFloors.GetByControllerId(OwnerId);
        }

        protected override KoneHomeFloor GetEntity(int id) => HomeFloors.GetById(id);

        protected override void FillControls(KoneHomeFloor[] rows)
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

        protected override void DeleteEntity(KoneHomeFloor entity) => HomeFloors.Delete(entity, true, false);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IKoneHomeFloorEditViewPresenter>(id.ToString());
    }
}
