namespace Dratara.Racs.Application.Services.Synchronization
{
    /// <summary>
    /// Runs a partial synchronization: prepares the part of the configuration and sends it.
    /// </summary>
    public interface IPartialSynchronizator
    {
    }
}
