namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of a input of a Hire terminal.
    /// </summary>
    public interface IHireVirtualTerminalInputTreeNodeViewPresenter : IVirtualTerminalInputTreeNodeViewPresenter
    {
    }
}
