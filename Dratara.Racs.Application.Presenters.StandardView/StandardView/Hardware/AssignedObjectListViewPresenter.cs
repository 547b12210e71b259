using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of the inputs, outputs and function keys an object (a door, an access point,
    /// a zone, a main board, a power supply) uses with their functions: the object is
    /// MasterDetailsViewParameters.Id, else the view's run parameters; its add dialog gets it as
    /// AddViewParameters.Id.
    /// </summary>
    public abstract class AssignedObjectListViewPresenter<TView, TAssigned> : EntityListViewPresenter<TView, TAssigned>
        where TView : class, IListView
        where TAssigned : class
    {
        protected AssignedObjectListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override object CreateAddViewParameters()
        {
            return new AddViewParameters { Id = OwnerId };
        }
    }
}
