using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The factor type mappings of the lift controllers of one type: all of theirs (the main window's document), those
    /// of the controller a mappings node opens (MasterDetailsViewParameters.Id), or the one mapping a mapping's node
    /// opens (ParametersType Edit). The lift systems' factor types have no members: their lists stay empty.
    /// </summary>
    public class ElevatorSystemFactorTypeMappingListViewPresenter : EntityListViewPresenter<IElevatorSystemFactorTypeMappingListView, ElevatorSystemFactorTypeMapping>,
        IElevatorSystemFactorTypeMappingListViewEvents
    {
        private readonly int _virtualControllerType;

        public ElevatorSystemFactorTypeMappingListViewPresenter(IServiceProvider services, string viewRunParameters, int virtualControllerType)
            : base(services, viewRunParameters)
        {
            _virtualControllerType = virtualControllerType;
        }

        public override short SystemObjectCode => SystemObjectCodes.ElevatorSystemFactorTypeMapping;

        private IElevatorSystemFactorTypeMappingProxyService Mappings => Services.Data<IElevatorSystemFactorTypeMappingProxyService>();

        /// <summary>The virtual controllers of the type.</summary>
        internal static IList<VirtualController> Controllers(IServiceProvider services, int virtualControllerType) =>
            services.Data<IVirtualControllerProxyService>().GetAll().Where(c => c.Type == virtualControllerType).ToList();

        protected override IEnumerable<ElevatorSystemFactorTypeMapping> GetEntities()
        {
            if (MasterDetailsViewParameters?.ParametersType == MasterDetailsViewParametersType.Edit)
            {
                return new[] { Mappings.GetById(OwnerId) }.Where(m => m != null);
            }
            return OwnerId != 0 ? Mappings.GetAllByVirtualControllerId(OwnerId)
                : Controllers(Services, _virtualControllerType).SelectMany(c => Mappings.GetAllByVirtualControllerId(c.ID));
        }

        protected override ElevatorSystemFactorTypeMapping GetEntity(int id) => Mappings.GetById(id);

        protected override void FillControls(ElevatorSystemFactorTypeMapping[] rows)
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

        protected override void DeleteEntity(ElevatorSystemFactorTypeMapping entity) => Mappings.Delete(entity, true, false);
    }
}
