namespace Dratara.Application.Presenters.NavigationView.Core
{
    /// <summary>
    /// The states of a navigation presenter's own commands (the panes add theirs).
    /// </summary>
    public interface INavigationViewPresenterCommandStates
    {
    }
}
