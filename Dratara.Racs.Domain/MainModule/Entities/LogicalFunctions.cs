namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The logic function codes of <see cref="LogicFunctions"/> under the names the automation point's function key add
    /// dialog reads.
    /// </summary>
    public enum LogicalFunctions : byte
    {
        Or = LogicFunctions.Or,
        Undefined = LogicFunctions.Other,
    }
}
