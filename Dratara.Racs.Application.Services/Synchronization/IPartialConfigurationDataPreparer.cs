namespace Dratara.Racs.Application.Services.Synchronization
{
    /// <summary>
    /// Prepares the part of the configuration (e.g. one person's credentials) that a partial synchronization sends to the controllers.
    /// </summary>
    public interface IPartialConfigurationDataPreparer
    {
    }
}
