using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the add dialogs that give an object (AddViewParameters.Id: a door, an access point, a
    /// zone, a main board, a power supply) one of its controller's inputs, outputs or function keys
    /// with a function (the lists filled as FillDefaults, the assignment built as ReadEntity and stored as
    /// InsertEntity), and opens the controller's dialogs of those objects.
    /// </summary>
    public abstract class AssignedObjectAddViewPresenter<TView, TAssigned> : EntityAddViewPresenter<TView, TAssigned>
        where TView : class, IAddView
        where TAssigned : class
    {
        protected AssignedObjectAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>
        /// Opens the controller's add (id null) or edit dialog of an input, output or function key; the
        /// ID of the object added or edited, or null when the dialog was cancelled.
        /// </summary>
        protected int? ShowObjectDialog<TAdd, TEdit>(int? accessControllerId, int? id)
            where TAdd : class, IAddViewPresenter
            where TEdit : class, IEditViewPresenter
        {
            return AssignedObjectDialogs.Show<TAdd, TEdit>(Services, View, accessControllerId, id);
        }
    }
}
