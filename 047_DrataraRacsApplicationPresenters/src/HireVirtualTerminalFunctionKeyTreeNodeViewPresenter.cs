/*
 * Single function-key tree node whose behaviour comes from its base class; this subclass only
 * supplies a fixed object code and decides which edit presenter opens for a key.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class HireVirtualTerminalFunctionKeyTreeNodeViewPresenter : VirtualTerminalFunctionKeyTreeNodeViewPresenter, IHireVirtualTerminalFunctionKeyTreeNodeViewPresenter
    {
        public HireVirtualTerminalFunctionKeyTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {

        }

        public override short SystemObjectCode
        {
            get { return 2110; }
        }

        /// <summary>
        /// The node id becomes the run-parameter string of the Hire edit presenter, so id 42 is
        /// sent as "42".
        /// </summary>
        protected override IVirtualTerminalFunctionKeyEditViewPresenter CreateVirtualTerminalFunctionKeyEditViewPresenter(int id)
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            return presenterManager.CreatePresenterInstance<IHireVirtualTerminalFunctionKeyEditViewPresenter>(id.ToString());
        }
    }
}
