namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class RACSCommandCodes
    {
        public const short AssignFunctionKeyToPowerSupply = 5119;

        public const short DeletePowerSupplyControlCommandForm = 5120;

        public const short EditPowerSupplyControlCommandForm = 5121;
    }
}
