namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class RACSCommandCodes
    {
        public const short AssignFunctionKeyToPowerSupply = 1041;

        public const short DeletePowerSupplyControlCommandForm = 1147;

        public const short EditPowerSupplyControlCommandForm = Dratara.Application.Commands.CommandCodes.Edit;
    }
}
