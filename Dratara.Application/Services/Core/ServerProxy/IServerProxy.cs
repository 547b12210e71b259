namespace Dratara.Application.Services.Core.ServerProxy
{
    /// <summary>
    /// Gives the server-side services (data services, authorization, configuration) by their
    /// interface type.
    /// </summary>
    public interface IServerProxy
    {
        T GetService<T>();
    }
}
