namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of a function key of a Integra terminal.
    /// </summary>
    public interface IIntegraVirtualTerminalFunctionKeyTreeNodeViewPresenter : IVirtualTerminalFunctionKeyTreeNodeViewPresenter
    {
    }
}
