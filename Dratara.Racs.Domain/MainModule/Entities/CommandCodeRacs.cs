namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The assigned lists' commands: assigning and removing an assigned object carry the codes the visit zone entry
    /// points' list gives them (1031 and 1051), apart from the test command 1 that the lists ignore.
    /// </summary>
    public enum CommandCodeRacs
    {
        Assign,
        AssignedListCommand = 1031,
        RemoveAssignedListCommand = 1051,
    }
}
