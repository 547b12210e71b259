namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// What the parameter of an object assigned to a power supply is (ParameterType).
    /// </summary>
    public enum PowerSupplyAssignedObjectParameterType
    {
        LineNumber,
    }
}
