namespace Dratara.Racs.Domain.MainModule.Collections
{
    public static class CommandConstants
    {
        public static object AssignCommand { get; set; }

        public static object NewCenter { get; set; }

        public static object RemoveAssignCommand { get; set; }

        public static object UnregisteredCommand { get; set; }

        public static object UpdateAPResponsibilityAssignment { get; set; }
    }
}
