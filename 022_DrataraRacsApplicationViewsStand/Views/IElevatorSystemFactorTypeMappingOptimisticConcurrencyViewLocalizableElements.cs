namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Texts of the elevator system factor type mapping optimistic concurrency view that its presenter sets.
    /// </summary>
    public interface IElevatorSystemFactorTypeMappingOptimisticConcurrencyViewLocalizableElements
    {
    }
}
