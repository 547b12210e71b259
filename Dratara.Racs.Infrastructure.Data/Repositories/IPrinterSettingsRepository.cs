using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored printer settings objects.
    /// </summary>
    public interface IPrinterSettingsRepository : IRepository<PrinterSettings>
    {
    }
}
