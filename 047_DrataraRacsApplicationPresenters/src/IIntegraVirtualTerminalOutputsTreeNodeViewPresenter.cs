namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of the outputs folder of a Integra terminal.
    /// </summary>
    public interface IIntegraVirtualTerminalOutputsTreeNodeViewPresenter : IVirtualTerminalOutputsTreeNodeViewPresenter
    {
    }
}
