using Dratara.Infrastructure.Extensibility.Core;

namespace Dratara.Racs.Application
{
    /// <summary>
    /// делегат обратного вызова создания грузилки расширений
    /// </summary>
    /// <returns>Интерфейс грузилки расширений</returns>
    public delegate IExtensionLoader ExtensionLoaderCreatorCallback();
}
