/*
 * Integra alarm terminal node. It adds nothing and takes its handler property and both view
 * commands from the alarm system terminal base class.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView;

public class IntegraVirtualTerminalTreeNodeView : AlarmSystemVirtualTerminalTreeNodeView, IIntegraVirtualTerminalTreeNodeView, IAlarmSystemVirtualTerminalTreeNodeView
{
    #region Constructors

    public IntegraVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion
}
