namespace Dratara
{
    /// <summary>
    /// Codes under the names the start page uses (the commands keep the one code whatever class names them).
    /// </summary>
    public static class PersonCommandCodes
    {
        public const short CreatePerson = Dratara.Application.Commands.CommandCodes.CreatePerson;
    }
}
