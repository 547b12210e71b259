namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    /// <summary>
    /// The command that changes a controller's communication key; the application registers it, and no caller resolves or calls it yet.
    /// </summary>
    public interface IChangeCommunicationKeyCommand
    {
    }
}
