namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// A view that stands on its own: a document, a panel or a floating window of the main window.
    /// </summary>
    public interface IView : IBaseView
    {
    }
}
