namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// What every view tells its presenter: its life on screen and the help request.
    /// </summary>
    public interface IBaseViewEvents
    {
        /// <summary>The view is being created, before its controls are filled.</summary>
        void OnLoading();

        /// <summary>The view is on screen and wants its data.</summary>
        void OnLoaded();

        void OnActivated();

        void OnDeactive();

        /// <summary>The view is asked to close; false keeps it open.</summary>
        bool OnClosing();

        void OnClosed();

        void OnHelpCommand();
    }
}
