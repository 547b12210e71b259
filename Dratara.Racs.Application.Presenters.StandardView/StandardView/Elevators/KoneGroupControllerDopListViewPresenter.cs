/*
 * Lists DOPs in one of three modes, chosen from the run parameters. A parameter that is a bare
 * integer shows that single DOP. Otherwise OwnerId selects one controller's DOPs, or all DOPs when
 * it is 0. The same DopId and OwnerId values also decide the add dialog's controller, whether the
 * controller column shows, and which parent each row reports. Add and edit presenters are created
 * through PresenterManager by interface, and edit receives the row id as text.
 */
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
    /// The destination operating panels (DOPs) of a KONE virtual controller (parameter "{controller id}_KoneGroupControllerDops"), or the one
    /// DOP a DOP's node opens (parameter "{DOP id}").
    /// With no controller (the main window's document) they are those of all the controllers, with a controller column.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerDopListViewPresenter : EntityListViewPresenter<IKoneGroupControllerDopListView, KoneGroupControllerDop>, IKoneGroupControllerDopListViewEvents
    {
        public KoneGroupControllerDopListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerDop;

        private IKoneGroupControllerDopProxyService Dops => Services.Data<IKoneGroupControllerDopProxyService>();

        /// <summary>
        /// "15" parses to 15. "7_KoneGroupControllerDops", null and empty fail to parse and give 0,
        /// which leaves the owner-based modes.
        /// </summary>
        private int DopId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<KoneGroupControllerDop> GetEntities()
        {
            // DopId is checked before OwnerId. In single-DOP mode, a DOP that no longer exists
            // gives an empty sequence instead of a null row.
            return DopId != 0 ? new[] { Dops.GetById(DopId) }.Where(t => t != null) : OwnerId == 0 ? Dops.GetAll() : Dops.GetByControllerId(OwnerId);
        }

        protected override KoneGroupControllerDop GetEntity(int id) => Dops.GetById(id);

        protected override void FillControls(KoneGroupControllerDop[] rows)
        {
            // The test is on OwnerId alone, so a single DOP shown while OwnerId is 0 still gets
            // the controller column.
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

        protected override void DeleteEntity(KoneGroupControllerDop entity) => Dops.Delete(entity, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IKoneGroupControllerDopAddViewPresenter>();

        /// <summary>
        /// In single-DOP mode a new DOP goes to the shown DOP's controller, or 0 if that DOP is
        /// gone; otherwise it goes to OwnerId. Parameter "15" with DOP 15 on controller 3 gives Id
        /// 3.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = DopId != 0 ? Dops.GetById(DopId)?.VirtualControllerID ?? 0 : OwnerId };

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IKoneGroupControllerDopEditViewPresenter>(id.ToString());

        /// <summary>
        /// Reports each DOP's virtual controller as its parent id, which the base uses together
        /// with AddedUnderParent below.
        /// </summary>
        protected override int ParentIdOf(KoneGroupControllerDop dop) => dop.VirtualControllerID;

        protected override bool AddedUnderParent => true;
    }
}
