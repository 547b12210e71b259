namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Texts of the virtual terminal output optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IVirtualTerminalOutputOptimisticConcurrencyViewLocalizableElements
    {
    }
}
