/*
 * Tree node view for an alarm system virtual terminal. It relays a zones-mapping command and a
 * terminal-initialize command to one events handler, and the Galaxy and Integra terminal views
 * inherit both commands.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AlarmSystemVirtualTerminalTreeNodeView : TreeNodeView, IAlarmSystemVirtualTerminalTreeNodeView, IAlarmSystemVirtualTerminalTreeNodeViewEvents
{
    #region Constructors

    public AlarmSystemVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAlarmSystemVirtualTerminalTreeNodeView Members

    public new IAlarmSystemVirtualTerminalTreeNodeViewEvents EventsHandler
    {
        // A handler that is non-null but does not implement the terminal events interface makes
        // this cast throw.
        get => (IAlarmSystemVirtualTerminalTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    public void OnShowConfigureZonesMappingViewCommand()
    {
        // If no handler is attached, this command is ignored.
        EventsHandler?.OnShowConfigureZonesMappingViewCommand();
    }


    public void OnShowTerminalInitializeViewCommand()
    {
        // This is separate from the zones-mapping command and also does nothing when no handler is
        // set.
        EventsHandler?.OnShowTerminalInitializeViewCommand();
    }

    #endregion
}
