namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the power supply control command assign view that its presenter sets.
    /// </summary>
    public interface IPowerSupplyControlCommandAssignViewLocalizableElements
    {
    }
}
