/*
 * Integra single output tree node, also implementing the output view-events interface, whose only
 * overrides are object code 2114 and the output editor factory.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class IntegraVirtualTerminalOutputTreeNodeViewPresenter : VirtualTerminalOutputTreeNodeViewPresenter, IIntegraVirtualTerminalOutputTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IVirtualTerminalOutputTreeNodeViewEvents
    {
        public IntegraVirtualTerminalOutputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {

        }

        public override short SystemObjectCode
        {
            get { return 2114; }
        }

        /// <summary>
        /// Asks the presenter manager for the alarm-system output edit presenter, handing over the
        /// id as a string, so 5 becomes "5", because run parameters are text.
        /// </summary>
        protected override IVirtualTerminalOutputEditViewPresenter CreateVirtualTerminalOutputEditViewPresenter(int id)
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            return presenterManager.CreatePresenterInstance<IAlarmSystemVirtualTerminalOutputEditViewPresenter>(id.ToString());
        }
    }
}
