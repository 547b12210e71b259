/*
 * Enumerates command permissions; its only member, ManageCommand, has value 0.
 */
namespace Dratara.Domain.EventLog.Entities
{
    public enum CommandPermission
    {
        ManageCommand,
    }
}
