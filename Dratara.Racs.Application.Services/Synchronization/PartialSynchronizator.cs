namespace Dratara.Racs.Application.Services.Synchronization
{
    /// <summary>
    /// Runs a partial synchronization with the preparer and the (logging) sender it is given.
    /// </summary>
    public class PartialSynchronizator : IPartialSynchronizator
    {
        private readonly IPartialConfigurationDataPreparer _preparer;
        private readonly IPartialConfigurationSender _sender;

        public PartialSynchronizator(IPartialConfigurationDataPreparer preparer, IPartialConfigurationSender sender)
        {
            _preparer = preparer;
            _sender = sender;
        }
    }
}
