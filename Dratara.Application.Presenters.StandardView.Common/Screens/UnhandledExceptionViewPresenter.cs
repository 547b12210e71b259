namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the window that shows an unhandled exception (the process controller shows the error as a message).
    /// The help index names it; nothing opens it and no view of it stands in the parts, so it has no
    /// members.
    /// </summary>
    public class UnhandledExceptionViewPresenter
    {
    }
}
