namespace Dratara.Racs.Application.Views.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Exposes a gettable and settable EventsHandler typed IUserEventLogFilterTreeNodeViewEvents,
    /// on a tree node view that is also a command source.
    /// </summary>
    public interface IUserEventLogFilterTreeNodeView : ITreeNodeView, ICommandSource
    {
        IUserEventLogFilterTreeNodeViewEvents EventsHandler { get; set; }
    }
}
