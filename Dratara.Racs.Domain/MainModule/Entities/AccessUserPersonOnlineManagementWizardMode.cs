/*
 * Five wizard modes, numbered 0 to 4 in the order they are declared.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AccessUserPersonOnlineManagementWizardMode
    {
        AddingToDatabaseNotification,
        Create,
        Creation,
        Delete,
        Edit,
    }
}
