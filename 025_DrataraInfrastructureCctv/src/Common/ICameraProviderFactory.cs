namespace Dratara.Infrastructure.Cctv.Common
{
    /// <summary>
    /// The camera provider factory contract
    /// </summary>
    public interface ICameraProviderFactory : ICameraProviderInfo
    {
        /// <summary>
        /// Creates the adapter.
        /// </summary>
        /// <returns><see cref="ICameraAdapter"/></returns>
        ICameraAdapter CreateAdapter();
    }
}
