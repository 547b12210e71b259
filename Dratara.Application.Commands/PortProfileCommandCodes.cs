namespace Dratara.Application.Commands
{
    /// <summary>
    /// The codes of the port profiles' commands under the name their list view compares them with.
    /// </summary>
    public static class PortProfileCommandCodes
    {
        public const short Synchronize = CommandCodes.Synchronize;
    }
}
