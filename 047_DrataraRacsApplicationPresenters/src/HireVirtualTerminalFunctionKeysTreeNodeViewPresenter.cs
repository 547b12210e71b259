/*
 * Function-key list node that inherits its tree behaviour and also implements the view-events
 * interface for that list, overriding only the object code and the factory for the add presenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class HireVirtualTerminalFunctionKeysTreeNodeViewPresenter : VirtualTerminalFunctionKeysTreeNodeViewPresenter, IHireVirtualTerminalFunctionKeysTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IVirtualTerminalFunctionKeysTreeNodeViewEvents
    {
        public HireVirtualTerminalFunctionKeysTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {

        }

        public override short SystemObjectCode
        {
            get { return 2110; }
        }

        /// <summary>
        /// Add presenters get null run parameters, unlike the single-key node which passes an id;
        /// the manager is fetched without a null check, so it must be registered in the service
        /// provider.
        /// </summary>
        protected override IVirtualTerminalFunctionKeyAddViewPresenter CreateVirtualTerminalFunctionKeyAddViewPresenter()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            return presenterManager.CreatePresenterInstance<IHireVirtualTerminalFunctionKeyAddViewPresenter>(null);
        }
    }
}
