/*
 * Gives a set of presenter command names their codes, one apiece from 5054 to 5081, so that each
 * name stays a distinct command when target bindings match commands by code alone.
 */
namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class SystemCommandCodes
    {
        /// <summary>
        /// Follows CommonCommandCodes.TestObject (5053); each constant below is one higher than the
        /// one before it, so no two names here share a command.
        /// </summary>
        public const short About = 5054;

        public const short AccessPomtShortcutsAssignAcccesZoneShortcutObjectDetailsAccessPointToZoneCommand = 5055;

        public const short AttendanceZoneMonitor = 5056;

        public const short CompositeCommand = 5057;

        public const short DiagnoseSystem = 5058;

        public const short EventLogEvents = 5059;

        public const short FindFactor = 5060;

        public const short PowerSupplySupportedAccessPointRemoveAssignCommand = 5061;

        public const short RunGraphicDsigner = 5062;

        public const short SendConfigToACU = 5063;

        public const short SendConfigToNetwork = 5064;

        public const short ShowControllerCreationWizard = 5065;

        public const short ShowCreatePersonWizard = 5066;

        public const short ShowCreateVisitorWizard = 5067;

        public const short ShowDeletePersonWizard = 5068;

        public const short ShowDeleteVisitorWizard = 5069;

        public const short ShowEntryCreator = 5070;

        public const short ShowFactorsAddWizard = 5071;

        public const short ShowHelp = 5072;

        public const short ShowHome = 5073;

        public const short ShowInfoMessagesView = 5074;

        public const short ShowPersonQuickAdd = 5075;

        public const short ShowPersonsView = 5076;

        public const short ShowUnusedAccessCredentials = 5077;

        public const short ShowUpdatePersonWizard = 5078;

        public const short ShowUpdateVisitorWizard = 5079;

        public const short ShowVehiclesView = 5080;

        /// <summary>
        /// Closes the run at 5081; 5082 to 5087 belong to SystemCommandCode and 5088 to 5093 to
        /// CommonCommands, so a new constant needs a code that no other class holds.
        /// </summary>
        public const short TestShowWindow = 5081;
    }
}
