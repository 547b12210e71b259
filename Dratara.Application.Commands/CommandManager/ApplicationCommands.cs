namespace Dratara.Application.Commands.CommandManager
{
    /// <summary>
    /// Codes of the organization's assignment removals, under the names the tree presenters use
    /// (their files import this namespace alone).
    /// </summary>
    public static class ApplicationCommands
    {
        public const short REMOVE_ORGANIZATION_ACCESS_RIGHTS_ASSIGNMENT = 5107;

        public const short REMOVE_ORGANIZATION_CALENDAR_ASSIGNMENT = 5108;

        public const short REMOVE_ORGANIZATION_SCHEDULE_ASSIGNMENT = 5109;

        public const short REMOVE_ORGANIZATION_USER_PERSON_ASSIGNMENT = 5110;
    }
}
