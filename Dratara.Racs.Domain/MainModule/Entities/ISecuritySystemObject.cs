using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The state of an object of an intruder alarm or fire protection system (zone, input, output,
    /// terminal), named by its object code and ID.
    /// </summary>
    public interface ISecuritySystemObject : IObjectState
    {
        int ObjectID { get; }

        short ObjectCode { get; }
    }
}
