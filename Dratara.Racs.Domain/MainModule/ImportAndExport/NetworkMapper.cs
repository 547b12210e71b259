using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported network's values onto a new network.
    /// </summary>
    public class NetworkMapper : DataMapper<NetworkData, Network>, INetworkMapper
    {
    }
}
