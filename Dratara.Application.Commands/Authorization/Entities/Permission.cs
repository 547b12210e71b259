namespace Dratara.Application.Commands.Authorization.Entities
{
    /// <summary>
    /// The permissions asked on a kind of system object, as the command codes that grant them.
    /// </summary>
    public enum Permission : short
    {
        View = CommandCodes.View
    }
}
