/*
 * Adds a function key to the terminal named by OwnerId. FillView gives the view the key codes the
 * terminal already uses, along with all functions. ReadEntity builds the key from the dialog and
 * passes it through HireVirtualTerminalParts.Describe. InsertEntity stores it through the general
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
    /// Gives the alarm system terminal AddViewParameters.Id names a function key (one of the keys it does not use yet)
    /// with a function.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemVirtualTerminalFunctionKeyAddViewPresenter : EntityAddViewPresenter<IVirtualTerminalFunctionKeyAddView, VirtualTerminalFunctionKey>,
        IAlarmSystemVirtualTerminalFunctionKeyAddViewPresenter, IVirtualTerminalFunctionKeyAddViewEvents
    {
        public AlarmSystemVirtualTerminalFunctionKeyAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;

        /// <summary>
        /// This uses the general virtual terminal service, not the alarm-system one, for both
        /// reading keys and inserting.
        /// </summary>
        private IVirtualTerminalProxyService Terminals => Services.Data<IVirtualTerminalProxyService>();

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                // Only the codes already in use are passed; deciding which codes remain free is
                // left to the view.
                DialogView.FillFunctionKeyCodes(Terminals.GetFunctionKeys(OwnerId).Select(k => k.KeyCode).ToArray());
                DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            });
        }

        protected override VirtualTerminalFunctionKey ReadEntity()
        {
            var functionKey = new VirtualTerminalFunctionKey { VirtualTerminalID = OwnerId, KeyCode = DialogView.KeyCode, FunctionCode = DialogView.FunctionCode, Description = DialogView.Description };
            // Describe gets the services and the finished key. The edit presenter makes the same
            // call after it reads its controls.
            HireVirtualTerminalParts.Describe(Services, functionKey);
            return functionKey;
        }

        /// <summary>
        /// The int returned by AddFunctionKey goes back to the base add flow.
        /// </summary>
        protected override int InsertEntity(VirtualTerminalFunctionKey entity) => Terminals.AddFunctionKey(entity);
    }
}
