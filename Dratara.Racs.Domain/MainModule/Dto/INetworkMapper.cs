using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a network as imported into the object the importer stores.
    /// </summary>
    public interface INetworkMapper
    {
        Network Map(NetworkData networkData);
    }
}
