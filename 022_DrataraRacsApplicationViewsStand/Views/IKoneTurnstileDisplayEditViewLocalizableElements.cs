namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone turnstile display edit view that its presenter sets.
    /// </summary>
    public interface IKoneTurnstileDisplayEditViewLocalizableElements
    {
    }
}
