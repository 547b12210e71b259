namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of a function key of a Hire terminal.
    /// </summary>
    public interface IHireVirtualTerminalFunctionKeyTreeNodeViewPresenter : IVirtualTerminalFunctionKeyTreeNodeViewPresenter
    {
    }
}
