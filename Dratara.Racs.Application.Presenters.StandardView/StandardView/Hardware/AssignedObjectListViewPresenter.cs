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

        /// <summary>The object whose inputs, outputs or function keys are listed.</summary>
        protected override int OwnerId
        {
            get
            {
                if (MasterDetailsViewParameters != null)
                {
                    return MasterDetailsViewParameters.Id;
                }
                return int.TryParse(ViewRunParameters, out int id) ? id : 0;
            }
        }

        protected override IAddViewPresenter CreateAddViewPresenter(out object addViewParameters)
        {
            addViewParameters = new AddViewParameters { Id = OwnerId };
            return CreateAddViewPresenter();
        }
    }
}
