/*
 * Single input tree node that keeps its base behaviour and only supplies object code 2110 and the
 * edit presenter to open.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class HireVirtualTerminalInputTreeNodeViewPresenter : VirtualTerminalInputTreeNodeViewPresenter, IHireVirtualTerminalInputTreeNodeViewPresenter
    {
        public HireVirtualTerminalInputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {

        }

        public override short SystemObjectCode
        {
            get { return 2110; }
        }

        /// <summary>
        /// The input id is sent as text, since run parameters are a string, so id 7 opens the Hire
        /// input editor with run parameters "7".
        /// </summary>
        protected override IVirtualTerminalInputEditViewPresenter CreateVirtualTerminalInputEditViewPresenter(int id)
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            return presenterManager.CreatePresenterInstance<IHireVirtualTerminalInputEditViewPresenter>(id.ToString());
        }
    }
}
