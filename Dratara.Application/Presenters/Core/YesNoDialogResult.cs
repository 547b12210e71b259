namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Answer to a yes/no question.
    /// </summary>
    public enum YesNoDialogResult
    {
        No,
        Yes
    }
}
