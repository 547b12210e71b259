namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes under the names the door list uses: editing the selected doors together (a code of its own, numbered on
    /// from the others of this series).
    /// </summary>
    public static class RacsApplicationCommands
    {
        public const short EditAccessDoorCollection = 5192;
    }
}
