namespace Dratara.Racs.Application.Services.Synchronization
{
    /// <summary>
    /// Sends a prepared part of the configuration to the controllers through the communication server.
    /// </summary>
    public interface IPartialConfigurationSender
    {
    }
}
