namespace Dratara.Application.Commands
{
    /// <summary>
    /// The codes of generic commands under the name some views compare them with.
    /// </summary>
    public static class EvlavoCommandCodes
    {
        public const short Help = CommandCodes.Help;

        public const short Add = CommandCodes.Add;
    }
}
