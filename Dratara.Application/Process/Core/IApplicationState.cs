namespace Dratara.Application.Process.Core
{
    /// <summary>
    /// A state of the program's process. Entering it does its work, which ends in Success or
    /// Failure; each moves the process to its next state.
    /// </summary>
    public interface IApplicationState
    {
        void StateEntry();

        void StateExit();

        void Success();

        void Failure();
    }
}
