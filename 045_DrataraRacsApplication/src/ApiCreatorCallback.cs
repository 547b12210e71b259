using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Extensibility.Core;
using Dratara.Racs.Infrastructure.Automation;

namespace Dratara.Racs.Application
{
    /// <summary>
    /// делегат обратного вызова создания интерфейса автоматизации системы
    /// </summary>
    /// <param name="serviceContainer">контейнер сервисов</param>
    /// <returns>Интерфейс автоматизации системы</returns>
    public delegate IRacsSystem ApiCreatorCallback(IServiceContainer serviceContainer);
}
