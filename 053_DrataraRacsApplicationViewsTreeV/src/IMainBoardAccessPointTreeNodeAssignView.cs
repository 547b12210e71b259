using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Bod vstupu řídící jednotky
    /// </summary>
    public interface IMainBoardAccessPointTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the main board access point assignment events, so only a handler for this
        /// assignment node can be attached.
        /// </summary>
        IMainBoardAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
