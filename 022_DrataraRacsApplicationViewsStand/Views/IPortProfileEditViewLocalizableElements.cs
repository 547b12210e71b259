namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the port profile edit view that its presenter sets.
    /// </summary>
    public interface IPortProfileEditViewLocalizableElements
    {
    }
}
