using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the dialogs that assign a control command to an object (a door, a point, a zone, an automation point,
    /// a main board, a power supply; the add parameters' ID): the commands the object may still take, the functions
    /// a command can run, and the control command dialogs of the object's controller. The subclass knows its owner
    /// and puts the lists into its view.
    /// </summary>
    public abstract class ControlCommandAssignAddViewPresenter<TView, TCommand> : DefaultsAddViewPresenter<TView, TCommand>
        where TView : class, IAddView
        where TCommand : class
    {
        private List<Function> _functions;

        protected ControlCommandAssignAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(1146, OnOkCommand, () => CommandState.Enabled);
        }

        /// <summary>The controller of the owner.</summary>
        protected abstract int? AccessControllerId { get; }

        protected abstract IList<ControlCommand> GetAvailableControlCommands(IAccessControllerProxyService controllers);

        protected abstract void FillControls(List<ControlCommand> controlCommands, List<Function> functions);

        protected abstract int SelectedControlCommandId { get; }

        protected abstract void AddControlCommandAndSelectIt(ControlCommand controlCommand);

        protected abstract void SetControlCommandName(int controlCommandId, string controlCommandName);

        /// <summary>Sets the dialog for the function chosen among these: its authorization and parameter.</summary>
        protected abstract void ApplyFunction(IList<Function> functions);

        protected override void FillControls(TCommand entity)
        {
            FillControls(GetAvailableControlCommands(this.DataService<IAccessControllerProxyService>()).ToList(),
                _functions = this.DataService<IFunctionService>().GetAll().ToList());
            OnFunctionChanged();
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
