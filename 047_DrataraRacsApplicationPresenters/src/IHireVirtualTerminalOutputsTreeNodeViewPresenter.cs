namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of the outputs folder of a Hire terminal.
    /// </summary>
    public interface IHireVirtualTerminalOutputsTreeNodeViewPresenter : IVirtualTerminalOutputsTreeNodeViewPresenter
    {
    }
}
