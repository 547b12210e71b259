namespace Dratara.Racs.Application.Services.Synchronization
{
    /// <summary>
    /// Hands the sending on to the sender it wraps and records it with the activity logger.
    /// </summary>
    public class OperatorActivityLoggingPartialConfigurationSender : IPartialConfigurationSender
    {
        private readonly IPartialConfigurationSender _sender;
        private readonly IPartialConfigurationSenderOperatorActivityLogger _logger;

        public OperatorActivityLoggingPartialConfigurationSender(IPartialConfigurationSender sender, IPartialConfigurationSenderOperatorActivityLogger logger)
        {
            _sender = sender;
            _logger = logger;
        }
    }
}
