/*
 * Root-level tree node view for power supply control commands that is also a command source with
 * its own handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IPowerSupplyControlCommandsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IPowerSupplyControlCommandsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
