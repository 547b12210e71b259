using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of the control commands assigned to an object (the view's ID): the rows name their command
    /// and function through the lists of all commands and functions.
    /// </summary>
    public abstract class ControlCommandAssignedListViewPresenter<TView, TCommand, TAddPresenter, TEditPresenter>
        : EntityListViewPresenter<TView, TCommand, TAddPresenter, TEditPresenter>
        where TView : class, IListView
        where TCommand : EntityBase
        where TAddPresenter : class, IAddViewPresenter
        where TEditPresenter : class, IEditViewPresenter
    {
        protected ControlCommandAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override void FillView()
        {
            FillView(GetService<IAccessControllerProxyService>().GetAllControlCommands(), GetService<IFunctionService>().GetAll());
        }

        protected abstract void FillView(System.Collections.Generic.IList<Dratara.Racs.Domain.MainModule.Entities.ControlCommand> controlCommands,
            System.Collections.Generic.IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions);
    }
}
