using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva pro strom typu ObjectMapTree
    /// </summary>
    public interface IObjectMapTreeView : ITreeView, IObjectMapTreeViewLocalizableElements
    {
        /// <summary>
        /// Tree level handler; the localisable menu texts come separately through the inherited
        /// elements interface.
        /// </summary>
        IObjectMapTreeViewEvents EventsHandler { get; set; }
    }
}
