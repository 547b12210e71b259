namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of the function keys folder of a Integra terminal.
    /// </summary>
    public interface IIntegraVirtualTerminalFunctionKeysTreeNodeViewPresenter : IVirtualTerminalFunctionKeysTreeNodeViewPresenter
    {
    }
}
