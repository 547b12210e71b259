namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// A service provider to which services are added and from which they are removed.
    /// </summary>
    public interface IServiceContainer : IServiceProvider
    {
        void AddService<T>(T service) where T : class;

        void RemoveService<T>() where T : class;
    }
}
