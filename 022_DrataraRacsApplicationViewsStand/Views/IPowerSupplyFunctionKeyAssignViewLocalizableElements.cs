namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the power supply function key assign view that its presenter sets.
    /// </summary>
    public interface IPowerSupplyFunctionKeyAssignViewLocalizableElements
    {
    }
}
