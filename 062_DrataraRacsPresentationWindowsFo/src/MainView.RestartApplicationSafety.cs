namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainView
    {
        /// <summary>
        /// Before the program restarts: the window no longer asks its presenter whether it may close, so that the
        /// restart, which closes every window, is not cancelled by it; the window still tells it that it closed.
        /// </summary>
        private void RestartApplicationSafety()
        {
            this.Closing -= this.MainViewClosing;
        }
    }
}
