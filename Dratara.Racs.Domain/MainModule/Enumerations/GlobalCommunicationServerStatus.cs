/*
 * Communication server statuses, numbered 0 to 7 in declaration order, so inserting a member
 * renumbers the ones after it.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum GlobalCommunicationServerStatus
    {
        Connected,
        DeletingData,
        RecievingEvents,
        SynchronizationOnly,
        Synchronizing,
        UpdatingTimeAndDate,
        UploadingData,
        WaitToReconnect,
    }
}
