/*
 * Adds a port master group under a port virtual controller. The base calls FillDefaults to seed
 * the dialog from a blank entity. ReadEntity builds the new group from the dialog fields and the
 * owner id, and InsertEntity stores it through the port master group service.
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
    /// Adds a port master group to the port virtual controller AddViewParameters.Id names: its name in the port system
    /// (PortName), the name shown here and a description.
    /// </summary>
    [ViewPresenter]
    public class PortMasterGroupAddViewPresenter : EntityAddViewPresenter<IPortMasterGroupAddView, PortMasterGroup>, IPortMasterGroupAddViewPresenter, IPortMasterGroupAddViewEvents
    {
        public PortMasterGroupAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortMasterGroup;

        /// <summary>
        /// The defaults are whatever a newly constructed PortMasterGroup holds.
        /// </summary>
        protected override void FillDefaults() => DialogView.SetDefaultValues(new PortMasterGroup());

        protected override PortMasterGroup ReadEntity()
        {
            var view = DialogView;
            // The controller comes from OwnerId, not from the dialog. PortMasterGroupName fills
            // PortName, and DisplayName fills Name.
            return new PortMasterGroup { VirtualControllerID = OwnerId, PortName = view.PortMasterGroupName, Name = view.DisplayName, Description = view.Description };
        }

        /// <summary>
        /// The int the service's Insert returns is passed back to the base.
        /// </summary>
        protected override int InsertEntity(PortMasterGroup entity) => Services.Data<IPortMasterGroupProxyService>().Insert(entity);
    }
}
