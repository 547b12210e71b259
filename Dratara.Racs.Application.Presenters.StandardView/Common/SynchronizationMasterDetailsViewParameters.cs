namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// What the configuration synchronization sends: the objects of that kind and id, through the
    /// communication server of that id.
    /// </summary>
    public class SynchronizationMasterDetailsViewParameters
    {
        public ConfigSynchronizationViewParameterType ParametersType { get; set; }

        public short ObjectType { get; set; }

        public int Id { get; set; }

        public int? CommunicationServerId { get; set; }
    }
}
