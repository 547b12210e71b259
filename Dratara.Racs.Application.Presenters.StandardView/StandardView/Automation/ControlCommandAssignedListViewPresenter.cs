using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of the control commands assigned to an object (the view's ID, else its run parameters, as
    /// the lists of the inputs, outputs and function keys an object uses): the rows name their command and function
    /// through the lists of all commands and functions; the add dialog gets the object as AddViewParameters.Id.
    /// </summary>
    public abstract class ControlCommandAssignedListViewPresenter<TView, TCommand> : EntityListViewPresenter<TView, TCommand>
        where TView : class, IListView
        where TCommand : class
    {
        protected ControlCommandAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override object CreateAddViewParameters()
        {
            return new AddViewParameters { Id = OwnerId };
        }

        protected override void FillControls(TCommand[] entities)
        {
            FillControls(this.DataService<IAccessControllerProxyService>().GetAllControlCommands(), this.DataService<IFunctionService>().GetAll(), entities);
        }

        protected abstract void FillControls(IList<ControlCommand> controlCommands, IList<Function> functions, TCommand[] entities);
    }
}
