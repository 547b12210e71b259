namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of the inputs folder of a Hire terminal.
    /// </summary>
    public interface IHireVirtualTerminalInputsTreeNodeViewPresenter : IVirtualTerminalInputsTreeNodeViewPresenter
    {
    }
}
