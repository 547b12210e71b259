/*
 * Lists the kinds of synchronization request. Members take the values 0 to 14 in declaration
 * order, so inserting or reordering members shifts the values of those after them.
 */
namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// What the configuration synchronization sends.
    /// </summary>
    public enum ConfigSynchronizationViewParameterType
    {
        AllSynchronization,
        ConfigSynchronization,
        SynchronizeController,
        JustForSelectedController,
        AccessControllerDetails,
        SelectedControllerDeltaCommands,
        Communication,
        SyncByResourceAndCommunicationServerId,
        ByObjectCodeIdAndNodeId,
        ObjectIdentityType,
        WhereObjectType,
        OBJECT,
        Id,
        NonEmpty,
        KeyDepositorTerminals
    }
}
