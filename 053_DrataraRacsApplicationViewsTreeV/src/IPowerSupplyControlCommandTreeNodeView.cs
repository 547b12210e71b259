/*
 * View contract for one power supply control command tree node, a command source with a settable
 * handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IPowerSupplyControlCommandTreeNodeView : ITreeNodeView, ICommandSource
    {
        IPowerSupplyControlCommandTreeNodeViewEvents EventsHandler { get; set; }
    }
}
