using Dratara.Application.Views.Core;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A view that stands on its own: a document, a floating window or a panel of the main window.
    /// </summary>
    public class View : BaseView, IView
    {
    }
}
