/*
 * Edits one function key of a terminal. FillControls gives the view the key codes used by the
 * terminal's other keys and the list of functions, then the key's values. ReadControls copies the
 * key code, function and description back and runs Describe. UpdateEntity saves through the
 * virtual terminal service.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a alarm system terminal's function key: its key (its own or one the terminal does not use yet), function
    /// and description.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemVirtualTerminalFunctionKeyEditViewPresenter : EntityEditViewPresenter<IVirtualTerminalFunctionKeyEditView, VirtualTerminalFunctionKey>,
        IAlarmSystemVirtualTerminalFunctionKeyEditViewPresenter, IVirtualTerminalFunctionKeyEditViewEvents
    {
        public AlarmSystemVirtualTerminalFunctionKeyEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;

        private IVirtualTerminalProxyService Terminals => Services.Data<IVirtualTerminalProxyService>();

        protected override VirtualTerminalFunctionKey GetEntity(int id) => Terminals.GetFunctionKeyById(id);

        protected override void FillControls(VirtualTerminalFunctionKey entity)
        {
            // The edited key's own ID is left out, so its current code is not counted as taken.
            // For example, with keys ID 10 (code 1) and ID 11 (code 2), editing ID 11 passes [1],
            // which leaves code 2 selectable.
            DialogView.FillFunctionKeyCodes(Terminals.GetFunctionKeys(entity.VirtualTerminalID).Where(k => k.ID != entity.ID).Select(k => k.KeyCode).ToArray());
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            // The lists are filled before the entity's values.
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(VirtualTerminalFunctionKey entity)
        {
            entity.KeyCode = DialogView.KeyCode;
            entity.FunctionCode = DialogView.FunctionCode;
            entity.Description = DialogView.Description;
            // Describe runs after the new codes are set, so it sees the edited values.
            HireVirtualTerminalParts.Describe(Services, entity);
        }

        /// <summary>
        /// Both objects and the clientWins flag go to the service unchanged.
        /// </summary>
        protected override void UpdateEntity(VirtualTerminalFunctionKey original, VirtualTerminalFunctionKey modified, bool clientWins) =>
            Terminals.UpdateFunctionKey(original, modified, clientWins);
    }
}
