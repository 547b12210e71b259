namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class CommandActionCode
    {
        public const short AccessDoorsControllerpage = 5006;

        public const short AccessLinesControllerpage = 5007;

        public const short AccessPointsControllerpage = 5008;

        public const short AccessZonesControllerpage = 5009;

        public const short AlarmZonesControllerpage = 5010;

        public const short AutomationPointsControllerpage = 5011;

        public const short ControlCommandsControllerpage = 5012;

        public const short CredentialDataInputsControllerpage = 5013;

        public const short DisplaysControllerpage = 5014;

        public const short FunctionKeysControllerpage = 5015;

        public const short InputsControllerpage = 5016;

        public const short MainBoardGSMExternalPhonesControllerpage = 5017;

        public const short OutputsControllerpage = 5018;

        public const short PowerSuppliesControllerpage = 5019;
    }
}
