using Dratara.Domain.Security.Enumerations;

namespace Dratara.Racs.Commands
{
    /// <summary>
    /// The codes of the composite commands' own commands, as their list compares them: executing the focused one.
    /// </summary>
    public static class PublicCompositeCommands
    {
        public const short ExecuteCompositeCommand = (short)StandardCommands.Execute;
    }
}
