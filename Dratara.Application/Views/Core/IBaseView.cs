namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Base of every view interface. The view tells what happens on it to its events handler (its
    /// presenter).
    /// </summary>
    public interface IBaseView
    {
        IBaseViewEvents EventsHandler { get; set; }

        void ShowError(string message);
    }
}
