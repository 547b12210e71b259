namespace Dratara.Application.Commands
{
    /// <summary>
    /// A command known to the command manager by its code. Executing it or asking its state goes to
    /// the command targets that are active now.
    /// </summary>
    public interface ICommand
    {
        short CommandCode { get; }

        /// <summary>
        /// Runs the command on the first active target that handles it; false when none did.
        /// </summary>
        bool Execute();

        /// <summary>
        /// The state the active targets give the command; Hidden when none answers.
        /// </summary>
        CommandState QueryState();
    }
}
