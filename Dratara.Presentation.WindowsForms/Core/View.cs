using Dratara.Application.Views.Core;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A view that stands on its own: a document, a floating window or a panel of the main window (whose closing the
    /// panel passes on to the view's events).
    /// </summary>
    public class View : BaseView, IView, IViewEvents
    {
    }
}
