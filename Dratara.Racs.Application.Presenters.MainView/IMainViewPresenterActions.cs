namespace Dratara.Racs.Application.Presenters.MainView
{
    /// <summary>
    /// What the process controller asks of the main window: closing the program, and locking and
    /// unlocking it while the operator is away.
    /// </summary>
    public interface IMainViewPresenterActions : IMainViewPresenter
    {
        void CloseApplication();

        void LockApplication();

        void UnlockApplication();
    }
}
