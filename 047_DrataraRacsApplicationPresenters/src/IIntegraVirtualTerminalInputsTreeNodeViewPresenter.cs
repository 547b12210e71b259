namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of the inputs folder of a Integra terminal.
    /// </summary>
    public interface IIntegraVirtualTerminalInputsTreeNodeViewPresenter : IVirtualTerminalInputsTreeNodeViewPresenter
    {
    }
}
