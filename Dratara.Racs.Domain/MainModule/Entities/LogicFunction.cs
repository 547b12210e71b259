namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The logic function codes of <see cref="LogicFunctions"/> under the names the automation point's control command
    /// and function key edit dialogs read (a newly chosen status function of a function key starts Disabled).
    /// </summary>
    public enum LogicFunction : byte
    {
        OR = LogicFunctions.Or,
        Disabled = LogicFunctions.Or,
        None = LogicFunctions.Other,
        NotDefined = LogicFunctions.Other,
    }
}
