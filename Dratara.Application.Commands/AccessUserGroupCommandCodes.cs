namespace Dratara.Application.Commands
{
    /// <summary>
    /// The access user groups' commands under the names the group views compare with (the codes CommandCodes gives them).
    /// </summary>
    public enum AccessUserGroupCommandCodes : short
    {
        AddGroup = CommandCodes.AddGroup,
        CreateGroupRelation = CommandCodes.CreateGroupRelation,
        RemoveRelation = CommandCodes.RemoveRelation
    }
}
