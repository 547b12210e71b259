namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone turnstile display add view that its presenter sets.
    /// </summary>
    public interface IKoneTurnstileDisplayAddViewLocalizableElements
    {
    }
}
