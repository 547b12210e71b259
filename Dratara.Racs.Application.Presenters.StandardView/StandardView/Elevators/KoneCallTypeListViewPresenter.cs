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
    /// The call types read from a KONE virtual controller (parameter "{controller id}_KoneCallTypes"), or the one
    /// call type a call type's node opens (parameter "{call type id}"). They come from the lift system: no add.
    /// With no controller (the main window's document) they are those of all the KONE Access controllers, with a controller column.
    /// </summary>
    [ViewPresenter]
    public class KoneCallTypeListViewPresenter : EntityListViewPresenter<IKoneCallTypeListView, KoneCallType>, IKoneCallTypeListViewEvents
    {
        public KoneCallTypeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneCallType;

        private IKoneCallTypeProxyService CallTypes => Services.Data<IKoneCallTypeProxyService>();

        private int CallTypeId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<KoneCallType> GetEntities()
        {
            return CallTypeId != 0 ? new[] { CallTypes.GetById(CallTypeId) }.Where(t => t != null) : OwnerId == 0 ? OfKoneControllers() : CallTypes.GetByControllerId(OwnerId);
        }

        /// <summary>The call types of all the KONE Access controllers (the group controllers' are their own document's).</summary>
        private IEnumerable<KoneCallType> OfKoneControllers()
        {
            return Services.Data<IVirtualControllerProxyService>().GetAll()
                .Where(c => c.Type == VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER)
                .SelectMany(c => CallTypes.GetByControllerId(c.ID));
        }

        protected override KoneCallType GetEntity(int id) => CallTypes.GetById(id);

        protected override void FillControls(KoneCallType[] rows)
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

        protected override void DeleteEntity(KoneCallType entity) => CallTypes.Delete(entity, true, false);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IKoneCallTypeEditViewPresenter>(id.ToString());
    }
}
