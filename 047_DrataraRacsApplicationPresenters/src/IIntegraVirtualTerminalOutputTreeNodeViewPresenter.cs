namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of the tree node of a output of a Integra terminal.
    /// </summary>
    public interface IIntegraVirtualTerminalOutputTreeNodeViewPresenter : IVirtualTerminalOutputTreeNodeViewPresenter
    {
    }
}
