/*
 * Opens the map elements editor as a dialog on one map. It creates the editor presenter through
 * the presenter manager, passing the id as the run parameter, and shows it over the parent view
 * with the same id. It returns the dialog's result.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Opens the map editor (the elements edit dialog) on a map.
    /// </summary>
    internal static class ObjectMapEditors
    {
        public static object Run(IServiceProvider services, object mapId, IBaseView parentView)
        {
            if (mapId == null)
            {
                // With no map given, nothing opens and null is returned.
                return null;
            }
            // The id arrives as an object; Convert.ToInt32 accepts an int or a numeric string and
            // throws on anything it can't convert.
            var id = System.Convert.ToInt32(mapId);
            var presenter = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IObjectMapElementsEditViewPresenter>(id.ToString());
            return Dialogs.Show(presenter, new EditViewParameters { Id = id }, parentView);
        }
    }
}
