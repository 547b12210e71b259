/*
 * Single function-key tree node for Integra that inherits its behaviour and overrides only the
 * object code, 2114, and the editor built for a key.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class IntegraVirtualTerminalFunctionKeyTreeNodeViewPresenter : VirtualTerminalFunctionKeyTreeNodeViewPresenter, IIntegraVirtualTerminalFunctionKeyTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IVirtualTerminalFunctionKeyTreeNodeViewEvents
    {
        public IntegraVirtualTerminalFunctionKeyTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {

        }

        public override short SystemObjectCode
        {
            get { return 2114; }
        }

        /// <summary>
        /// Unlike the Hire node, this requests the alarm-system function-key editor rather than one
        /// named for Integra, passing the id as text such as "3".
        /// </summary>
        protected override IVirtualTerminalFunctionKeyEditViewPresenter CreateVirtualTerminalFunctionKeyEditViewPresenter(int id)
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            return presenterManager.CreatePresenterInstance<IAlarmSystemVirtualTerminalFunctionKeyEditViewPresenter>(id.ToString());
        }
    }
}
