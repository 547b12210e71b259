namespace Dratara.Infrastructure.Data.Core.CommandPermission
{
    /// <summary>
    /// Tells whether an operator may run a command on a kind of system object, as the operator's
    /// roles grant it.
    /// </summary>
    public interface ICommandPermissionValidator
    {
        bool HasPermission(int operatorId, short systemObjectCode, short commandCode);
    }
}
