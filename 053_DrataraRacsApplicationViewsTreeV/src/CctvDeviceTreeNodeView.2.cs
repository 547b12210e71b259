/*
 * Tree node view for a CCTV device. It relays a send-configuration-dump command to its events
 * handler, which is held by the base class under a wider type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class CctvDeviceTreeNodeView : TreeNodeView, ICctvDeviceTreeNodeView, ICctvDeviceTreeNodeViewEvents
{
    #region Constructors

    public CctvDeviceTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region ICctvDeviceTreeNodeView Members

    public new ICctvDeviceTreeNodeViewEvents EventsHandler
    {
        // This cast throws InvalidCastException if the stored handler is non-null but does not
        // implement the CCTV events interface.
        get => (ICctvDeviceTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    public void OnSendConfigurationDumpCommand()
    {
        // With no handler attached, this call does nothing.
        EventsHandler?.OnSendConfigurationDumpCommand();
    }

    #endregion
}
