/*
 * Integra single input tree node; the base class holds the behaviour and this subclass contributes
 * code 2114 and the choice of input editor.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class IntegraVirtualTerminalInputTreeNodeViewPresenter : VirtualTerminalInputTreeNodeViewPresenter, IIntegraVirtualTerminalInputTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IVirtualTerminalInputTreeNodeViewEvents
    {
        public IntegraVirtualTerminalInputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {

        }

        /// <summary>
        /// Differs from the Hire input node, which returns 2110.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2114; }
        }

        /// <summary>
        /// Maps an input id to the alarm-system input edit presenter, converting it to text so id
        /// 12 arrives as "12".
        /// </summary>
        protected override IVirtualTerminalInputEditViewPresenter CreateVirtualTerminalInputEditViewPresenter(int id)
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            return presenterManager.CreatePresenterInstance<IAlarmSystemVirtualTerminalInputEditViewPresenter>(id.ToString());
        }
    }
}
