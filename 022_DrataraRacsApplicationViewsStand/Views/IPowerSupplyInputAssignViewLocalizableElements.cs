namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the power supply input assign view that its presenter sets.
    /// </summary>
    public interface IPowerSupplyInputAssignViewLocalizableElements
    {
    }
}
