namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Result of a dialog that updates an object.
    /// </summary>
    public enum UpdateViewDialogResult
    {
    }
}
