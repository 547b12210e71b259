namespace Dratara.Application.Commands.CommandPermissionManager
{
    /// <summary>
    /// Tells how far the current operator may use a command on a system object.
    /// </summary>
    public interface ICommandPermissionManager
    {
        /// <summary>
        /// Enabled when allowed, Disabled when shown but not allowed, Hidden when not to be shown.
        /// </summary>
        CommandState GetCommandPermission(short systemObjectCode, short commandCode);

        /// <summary>
        /// Narrows a command state by the operator's permission: a command is never more available
        /// than the permission allows.
        /// </summary>
        CommandState ApplyPermission(short systemObjectCode, short commandCode, CommandState commandState);
    }
}
