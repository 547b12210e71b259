/*
 * Edits an existing port master group. GetEntity loads it by id and FillControls shows it.
 * ReadControls copies the three editable fields from the dialog onto the entity it is given.
 * UpdateEntity sends the original and modified entities to the service with the conflict flag
 * chosen by the base.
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
    /// Edits a port master group: its name in the port system (PortName), the name shown here and its description.
    /// </summary>
    [ViewPresenter]
    public class PortMasterGroupEditViewPresenter : EntityEditViewPresenter<IPortMasterGroupEditView, PortMasterGroup>, IPortMasterGroupEditViewPresenter, IPortMasterGroupEditViewEvents
    {
        public PortMasterGroupEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortMasterGroup;

        /// <summary>
        /// The service is looked up on each use.
        /// </summary>
        private IPortMasterGroupProxyService Groups => Services.Data<IPortMasterGroupProxyService>();

        protected override PortMasterGroup GetEntity(int id) => Groups.GetById(id);

        protected override void FillControls(PortMasterGroup entity) => DialogView.FillControls(entity);

        protected override void ReadControls(PortMasterGroup entity)
        {
            var view = DialogView;
            // Only PortName, Name and Description are written. The controller link and every other
            // field keep the values the entity already had.
            entity.PortName = view.PortMasterGroupName;
            entity.Name = view.DisplayName;
            entity.Description = view.Description;
        }

        /// <summary>
        /// The original and modified entities both go to the service, along with the clientWins
        /// flag.
        /// </summary>
        protected override void UpdateEntity(PortMasterGroup original, PortMasterGroup modified, bool clientWins) => Groups.Update(original, modified, clientWins);
    }
}
