namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// The parameters a view is opened with, whose kind tells a wizard where it starts.
    /// </summary>
    public class BaseViewParameters
    {
    }
}
