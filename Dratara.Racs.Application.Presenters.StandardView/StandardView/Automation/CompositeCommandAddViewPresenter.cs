/*
 * Adds a composite command under the communication server in OwnerId. CreateEntity makes the
 * starting entity, FillControls shows it as the defaults, and ReadView copies the name and
 * description back. InsertEntity stores the command and returns the new ID.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that adds a composite command to the communication server of the add parameters.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandAddViewPresenter : DefaultsAddViewPresenter<ICompositeCommandAddView, CompositeCommand>,
        ICompositeCommandAddViewPresenter, ICompositeCommandAddViewEvents
    {
        public CompositeCommandAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override CompositeCommand CreateEntity()
        {
            // Name starts as an empty string, not null. CommunicationServerID ties the command to
            // the owner.
            return new CompositeCommand { Name = string.Empty, CommunicationServerID = OwnerId };
        }

        protected override void FillControls(CompositeCommand entity)
        {
            DialogView.SetDefaultValues(entity);
        }

        /// <summary>
        /// Only Name and Description come from the dialog; CommunicationServerID stays as set in
        /// CreateEntity.
        /// </summary>
        protected override void ReadView(CompositeCommand entity)
        {
            entity.Name = DialogView.CompositeCommandName;
            entity.Description = DialogView.Description;
        }

        protected override int InsertEntity(CompositeCommand entity)
        {
            // Returns the ID that the proxy service gives the inserted command.
            return this.DataService<ICompositeCommandProxyService>().Insert(entity);
        }
    }
}
