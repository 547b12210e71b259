namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// Gives the application's services by their interface type.
    /// </summary>
    public interface IServiceProvider
    {
        /// <summary>
        /// The service registered under T, or null when there is none.
        /// </summary>
        T GetService<T>() where T : class;
    }
}
