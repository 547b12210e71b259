/*
 * Lists the remote commands of the composite command given by MasterId and opens the add and edit
 * dialogs for them. Each loaded command passes through Named, which fills the object, function and
 * parameter display texts from the same choices the dialogs use. Both dialogs get the composite
 * command's communication server, looked up again from MasterId each time. Their lists therefore
 * come from the same server that Named resolves names against.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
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
    /// The remote commands a composite command (the view's ID) sends.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandRemoteCommandListViewPresenter
        : EntityListViewPresenter<ICompositeCommandRemoteCommandListView, CompositeCommandRemoteCommand>,
          ICompositeCommandRemoteCommandListViewEvents
    {
        public CompositeCommandRemoteCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override short AddCommandCode => CommandCode.AddCompositeCommandRemoteCommand;

        protected override short EditCommandCode => CommandCode.EditCompositeCommandRemoteCommand;

        protected override short DeleteCommandCode => CommandCode.DeleteCompositeCommandRemoteCommand;

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override IEnumerable<CompositeCommandRemoteCommand> GetEntities()
        {
            // ToList runs Named for every command at load time.
            return this.DataService<ICompositeCommandProxyService>().GetRemoteCommands(MasterId).Select(Named).ToList();
        }

        protected override CompositeCommandRemoteCommand GetEntity(int id)
        {
            var entity = this.DataService<ICompositeCommandProxyService>().GetRemoteCommandById(id);
            // A missing command stays null and is not named.
            return entity == null ? null : Named(entity);
        }

        /// <summary>
        /// The command with the names its dialogs show: its object's, its function's (code and name) and its parameter's
        /// objects' (a delay switch's two, joined).
        /// </summary>
        private CompositeCommandRemoteCommand Named(CompositeCommandRemoteCommand entity)
        {
            // Read once per call, because the property queries the composite command each time it
            // is read.
            var serverId = CommunicationServerId;
            // The object name is looked up only among objects on the server's controllers; an
            // object elsewhere gets a null text.
            entity.ObjectDisplayText = CompositeCommandRemoteCommandChoices.Objects(Services, entity.ObjectType, serverId).FirstOrDefault(o => o.ID == entity.ObjectID)?.Name;
            var function = CompositeCommandRemoteCommandChoices.Functions(Services).FirstOrDefault(f => f.Code == entity.FunctionCode);
            entity.FunctionDisplayText = function?.CodeAndName;
            var values = CompositeCommandRemoteCommandChoices.ParameterValues(Services, function, serverId);
            // The parameter text is set only when the function has values and something is stored;
            // otherwise the entity's text is left as it was.
            if (values.Count > 0 && !string.IsNullOrEmpty(entity.FunctionParameter))
            {
                var parameter = CompositeCommandRemoteCommandChoices.ParameterValue(entity.FunctionParameter);
                var chosen = CompositeCommandRemoteCommandChoices.TakesTwoValues(entity.FunctionCode)
                    ? new[] { parameter & 0xFFFF, (int)((uint)parameter >> 16) } : new[] { parameter };
                // A value no longer found on the server joins as an empty entry.
                entity.FunctionParameterDisplayText = string.Join(", ", chosen.Select(v => values.FirstOrDefault(p => p.Value == v)?.Name));
            }
            return entity;
        }

        protected override void DeleteEntity(CompositeCommandRemoteCommand entity)
        {
            // Removal goes by the command's ID alone.
            this.DataService<ICompositeCommandProxyService>().RemoveRemoteCommand(entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<ICompositeCommandRemoteCommandAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<ICompositeCommandRemoteCommandEditViewPresenter>(id.ToString());
        }

        /// <summary>The communication server of the composite command, whose controllers' objects the dialogs offer.</summary>
        private int CommunicationServerId => this.DataService<ICompositeCommandProxyService>().GetById(MasterId)?.CommunicationServerID ?? 0;

        protected override object CreateAddViewParameters()
        {
            // Id carries the composite command's ID, and the server ID limits the add dialog's
            // lists.
            return new CompositeCommandsRemoteCommandAddViewParameters { Id = MasterId, CommunicationServerId = CommunicationServerId };
        }

        protected override bool ShowEditView(object rowId)
        {
            var id = System.Convert.ToInt32(rowId);
            // Stays Canceled unless the dialog's callback reports another result.
            var result = EditViewDialogResult.Canceled;
            CreateEditViewPresenter(id).ShowDialog(r => result = (EditViewDialogResult)r,
                new CompositeCommandsRemoteCommandEditViewParameters { Id = id, CommunicationServerId = CommunicationServerId }, View);
            // Returns true only when the dialog ended with Success.
            return result == EditViewDialogResult.Success;
        }

        protected override void FillControls(CompositeCommandRemoteCommand[] entities)
        {
            // The object types are filled for the list as well as for the dialogs.
            ListView.FillObjectTypes(CompositeCommandRemoteCommandChoices.ObjectTypes());
            ListView.FillControls(entities);
        }
    }
}
