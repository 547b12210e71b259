namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum CommandCodeRacs
    {
        Assign,
        AssignedListCommand,
        RemoveAssignedListCommand,
    }
}
