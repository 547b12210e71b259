namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// How a device's synchronization run ended.
    /// </summary>
    public class SynchronizationProcessCompleteStatus
    {
    }
}
