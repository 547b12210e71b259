using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored voip account setting objects.
    /// </summary>
    public interface IVoipAccountSettingsRepository : IRepository<VoipAccountSetting>
    {
    }
}
