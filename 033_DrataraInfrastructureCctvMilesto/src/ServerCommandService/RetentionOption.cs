namespace Dratara.Infrastructure.Cctv.Milestone.ServerCommandService
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Enumeration of the server command service; no value of it is used here.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="RetentionOption", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public enum RetentionOption {
    }
}
