namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of a input of a Integra terminal.
    /// </summary>
    public interface IIntegraVirtualTerminalInputTreeNodeViewPresenter : IVirtualTerminalInputTreeNodeViewPresenter
    {
    }
}
