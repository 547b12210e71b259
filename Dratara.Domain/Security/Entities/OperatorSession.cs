using Dratara.Domain.Core;

namespace Dratara.Domain.Security.Entities
{
    /// <summary>
    /// One logged-in session of an operator.
    /// </summary>
    public class OperatorSession : EntityBase
    {
    }
}
