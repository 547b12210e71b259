/*
 * Lists the floors of every virtual controller whose Type equals the number in the run parameters,
 * gathered controller by controller through the floor proxy service. The list always shows a
 * controller column, whose lookup holds all controllers. The add, edit and delete hooks route to
 * the floor presenters and the floor proxy service. ParentIdOf reports a floor's
 * VirtualControllerID, and AddedUnderParent is true.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The floors of all the virtual controllers of the type the run parameters name, with their controller; a floor is
    /// added to the controller of the focused floor (as on its controller's floors folder), edited and deleted here.
    /// </summary>
    [ViewPresenter]
    public class FloorListViewPresenter : EntityListViewPresenter<IFloorListView, Floor>, IFloorListViewEvents
    {
        public FloorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Floor;

        private IFloorProxyService Floors => Services.Data<IFloorProxyService>();

        protected override IEnumerable<Floor> GetEntities()
        {
            // int.Parse throws a FormatException when the run parameters are not a whole number,
            // so this list needs a numeric controller type as its parameter.
            var type = int.Parse(ViewRunParameters);
            return Services.Data<IVirtualControllerProxyService>().GetAll().Where(c => c.Type == type)
                .SelectMany(c => Floors.GetAllByVirtualControllerId(c.ID));
        }

        protected override Floor GetEntity(int id) => Floors.GetById(id);

        protected override void FillControls(Floor[] rows)
        {
            ListView.ShowVirtualControllerColumn();
            // The lookup holds every controller, not only those of the type, with ID as key and as
            // value text; for example, controller 7 becomes ID 7, Value "7".
            ListView.FillVirtualControllers(Services.Data<IVirtualControllerProxyService>().GetAll()
                .Select(c => new Dratara.Domain.Core.Entities.ListItem { ID = c.ID, Name = c.Name, Value = c.ID.ToString() }).ToList());
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(Floor entity) => Floors.Delete(entity, true, false);

        /// <summary>
        /// The add presenter is created with null run parameters, while the edit presenter below
        /// gets the floor id as text, so 42 becomes "42".
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IFloorAddViewPresenter>(null);

        protected override int ParentIdOf(Floor floor) => floor.VirtualControllerID;

        protected override bool AddedUnderParent => true;

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IFloorEditViewPresenter>(id.ToString());
    }
}
