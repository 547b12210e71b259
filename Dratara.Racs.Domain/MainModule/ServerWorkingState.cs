/*
 * Lists the three working states a server may report.
 */
namespace Dratara.Racs.Domain.MainModule
{
    public enum ServerWorkingState
    {
        Active,
        InActive,
        THCommunicationLost,
    }
}
