namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of a output of a Hire terminal.
    /// </summary>
    public interface IHireVirtualTerminalOutputTreeNodeViewPresenter : IVirtualTerminalOutputTreeNodeViewPresenter
    {
    }
}
