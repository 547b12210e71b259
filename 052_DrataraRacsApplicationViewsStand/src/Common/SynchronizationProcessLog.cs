namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A message of a device's synchronization run, with its level.
    /// </summary>
    public class SynchronizationProcessLog
    {
        public SynchronizationProcessLogLevel Level { get; set; }

        public string Message { get; set; }
    }
}
