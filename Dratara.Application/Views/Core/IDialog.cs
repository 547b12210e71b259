namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// A modal view, closed by its OK or Cancel button.
    /// </summary>
    public interface IDialog : IBaseView
    {
    }
}
