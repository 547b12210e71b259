namespace Dratara.Application.Commands.CommandManager
{
    /// <summary>
    /// Holds the application's commands by code.
    /// </summary>
    public interface ICommandManager
    {
        void AddCommand(short commandCode);

        /// <summary>
        /// The command with this code; one not added yet is added first.
        /// </summary>
        ICommand GetCommand(short commandCode);
    }
}
