using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Services.Data.Cache
{
    /// <summary>
    /// The texts the person lists show beside a person (none is asked for yet).
    /// </summary>
    public class AccessUserPersonInfoGetter : IAccessUserPersonInfoGetter
    {
    }
}
