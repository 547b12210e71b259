namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of the function keys folder of a Hire terminal.
    /// </summary>
    public interface IHireVirtualTerminalFunctionKeysTreeNodeViewPresenter : IVirtualTerminalFunctionKeysTreeNodeViewPresenter
    {
    }
}
