namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Answer to a confirmation question with a check box: confirmed with the box checked (Yes, or
    /// Interchange where the box offers another action instead), confirmed with it unchecked (No),
    /// cancelled, or the window closed.
    /// </summary>
    public enum ConfirmationCheckableDialogResult
    {
        Yes,
        No,
        Cancel,
        Closed,
        Interchange
    }
}
