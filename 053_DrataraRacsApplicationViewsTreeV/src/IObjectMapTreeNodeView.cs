using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Rozhraní pro Prezentační vrstva dat Mapa objektů
    /// </summary>
    public interface IObjectMapTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// The object map element editor command is exposed through this handler, on top of the
        /// base node events.
        /// </summary>
        IObjectMapTreeNodeViewEvents EventsHandler { get; set; }
    }
}
