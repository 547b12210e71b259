using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored smtp setting objects.
    /// </summary>
    public interface ISmtpSettingsRepository : IRepository<SmtpSetting>
    {
    }
}
