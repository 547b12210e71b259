using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of the control commands assigned to an object (the view's ID): the rows name their command
    /// and function through the lists of all commands and functions.
    /// </summary>
    public abstract class ControlCommandAssignedListViewPresenter<TView, TCommand> : EntityListViewPresenter<TView, TCommand>
        where TView : class, IListView
        where TCommand : class
    {
        protected ControlCommandAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override void FillControls(TCommand[] entities)
        {
            FillControls(this.DataService<IAccessControllerProxyService>().GetAllControlCommands(), this.DataService<IFunctionService>().GetAll(), entities);
        }

        protected abstract void FillControls(IList<ControlCommand> controlCommands, IList<Function> functions, TCommand[] entities);
    }
}
