using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the dialogs that change a control command assigned to an object: as the assign dialog
    /// (<see cref="ControlCommandAssignAddViewPresenter{TView,TCommand}"/>), on the assignment edited.
    /// </summary>
    public abstract class ControlCommandAssignEditViewPresenter<TView, TCommand> : EntityEditViewPresenter<TView, TCommand>
        where TView : class, IEditView
        where TCommand : EntityBase
    {
        private List<Function> _functions;

        protected ControlCommandAssignEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected abstract int? AccessControllerId { get; }

        /// <summary>The commands the owner may take: the one assigned and those it does not have yet.</summary>
        protected abstract IList<ControlCommand> GetAvailableControlCommands(IAccessControllerProxyService controllers);

        protected abstract void FillControls(List<ControlCommand> controlCommands, List<Function> functions);

        /// <summary>The command of the assignment as read.</summary>
        protected abstract int AssignedControlCommandId { get; }

        protected abstract int SelectedControlCommandId { get; }

        protected abstract void AddControlCommandAndSelectIt(ControlCommand controlCommand);

        protected abstract void SetControlCommandName(int controlCommandId, string controlCommandName);

        /// <summary>Sets the dialog for the function chosen among these: its authorization and parameter.</summary>
        protected abstract void ApplyFunction(IList<Function> functions);

        /// <summary>Shows the assignment.</summary>
        protected abstract void FillAssignment(TCommand entity);

        protected override void FillControls(TCommand entity)
        {
            var controllers = this.DataService<IAccessControllerProxyService>();
            var commands = GetAvailableControlCommands(controllers).ToList();
            var assigned = AssignedControlCommandId;
            if (commands.All(c => c.ID != assigned))
            {
                commands.Insert(0, controllers.GetControlCommandById(assigned));
            }
            FillControls(commands, _functions = this.DataService<IFunctionService>().GetAll().ToList());
            FillAssignment(entity);
        }

        public void OnControlCommandChanged()
        {
        }

        public void OnFunctionChanged() => ApplyFunction(_functions);

        public void OnShowControlCommandAddView()
        {
            var added = ControlCommandDialogs.Add(Services, AccessControllerId ?? 0, View);
            if (added != null)
            {
                AddControlCommandAndSelectIt(added);
            }
        }

        public void OnShowControlCommandEditView()
        {
            var edited = ControlCommandDialogs.Edit(Services, SelectedControlCommandId, View);
            if (edited != null)
            {
                SetControlCommandName(edited.ID, edited.Name);
            }
        }
    }
}
