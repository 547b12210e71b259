/*
 * The contract for the global-zone access-point assign view: assign-node behaviour, command
 * sourcing, and an events handler of its own type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public interface IGlobalAccessZoneAccessPointTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
{
    IGlobalAccessZoneAccessPointTreeNodeAssignViewEvents EventsHandler { get; set; }
}
