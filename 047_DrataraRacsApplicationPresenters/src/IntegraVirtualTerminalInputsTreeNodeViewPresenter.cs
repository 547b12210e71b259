/*
 * Integra input list node that implements the inputs view-events interface and overrides only its
 * object code and the add presenter factory.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class IntegraVirtualTerminalInputsTreeNodeViewPresenter : VirtualTerminalInputsTreeNodeViewPresenter, IIntegraVirtualTerminalInputsTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IVirtualTerminalInputsTreeNodeViewEvents
    {
        public IntegraVirtualTerminalInputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {

        }

        public override short SystemObjectCode
        {
            get { return 2114; }
        }

        /// <summary>
        /// Returns the alarm-system input add presenter, created with null run parameters because
        /// this method receives no id to pass on.
        /// </summary>
        protected override IVirtualTerminalInputAddViewPresenter CreateVirtualTerminalInputAddViewPresenter()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            return presenterManager.CreatePresenterInstance<IAlarmSystemVirtualTerminalInputAddViewPresenter>(null);
        }
    }
}
