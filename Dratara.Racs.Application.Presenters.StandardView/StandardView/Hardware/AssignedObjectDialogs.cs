using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialogs an assignment dialog opens beside its list of the controller's inputs, outputs or
    /// function keys: the add dialog of a new one, the edit dialog of the chosen one.
    /// </summary>
    public static class AssignedObjectDialogs
    {
        /// <summary>The ID of the object added (id null) or edited, or null when the dialog was cancelled.</summary>
        public static int? Show<TAdd, TEdit>(IServiceProvider services, IBaseView parentView, int? accessControllerId, int? id)
            where TAdd : class, IAddViewPresenter
            where TEdit : class, IEditViewPresenter
        {
            var presenters = services.GetService<IViewPresenterManager>();
            object result = null;
            if (id.HasValue)
            {
                presenters.CreatePresenterInstance<TEdit>(id.ToString()).ShowDialog(r => result = r, new EditViewParameters { Id = id.Value }, parentView);
                return Equals(result, EditViewDialogResult.Success) ? id : null;
            }
            var presenter = presenters.CreatePresenterInstance<TAdd>();
            presenter.ShowDialog(r => result = r, new AddViewParameters { Id = accessControllerId ?? 0 }, parentView);
            return Equals(result, AddViewDialogResult.Success) ? presenter.AddedRowId : (int?)null;
        }
    }
}
