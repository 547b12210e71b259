namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the kone time zone edit view that its presenter sets.
    /// </summary>
    public interface IKoneTimeZoneEditViewLocalizableElements
    {
    }
}
