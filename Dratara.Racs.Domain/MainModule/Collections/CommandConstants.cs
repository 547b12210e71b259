namespace Dratara.Racs.Domain.MainModule.Collections
{
    /// <summary>
    /// The codes of commands under the names some list and assign views compare a command's code with (in their
    /// switches): assigning and removing an assignment as the framework's codes, the others codes of their own.
    /// </summary>
    public static class CommandConstants
    {
        public const short AssignCommand = 6433;

        public const short NewCenter = 6621;

        public const short RemoveAssignCommand = 6501;

        public const short UnregisteredCommand = 6622;

        /// <summary>The schedules list's "add based on" (the permission manager asks Add on schedules for 1036/129).</summary>
        public const short UpdateAPResponsibilityAssignment = 129;
    }
}
