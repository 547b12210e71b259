/*
 * Galaxy alarm terminal node. All of its event handling and both view commands come unchanged from
 * the alarm system terminal base class.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView;

public class GalaxyVirtualTerminalTreeNodeView : AlarmSystemVirtualTerminalTreeNodeView, IGalaxyVirtualTerminalTreeNodeView, IAlarmSystemVirtualTerminalTreeNodeView
{
    #region Constructors

    public GalaxyVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
}
